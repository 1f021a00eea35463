/*
 * Stores named values in an XML file as element text under a section element below the document
 * root. Load fills the in-memory document from the file and Save writes it back. In between, the
 * Read methods look an entry up with FindEntry and fall back to a default when it is absent. The
 * Write methods turn a value into text and pass it to SetEntry, which builds any missing elements.
 * Changes exist only in profileDocument until Save is called, so a caller needs Load first and
 * Save last.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using System.Text;

public class XMLNetProfile
{
    /// <summary>
    /// Used for doubles in both directions, so 1.5 is written and read as "1.5" whatever the
    /// machine's regional settings.
    /// </summary>
    public static CultureInfo culture = CultureInfo.InvariantCulture;
    public XmlDocument profileDocument;
    public string profileFileSpec;
    public string sectionName;
    /// <summary>
    /// When true, an entry such as "Cam/Scale" is split on '/' into nested elements; when false the
    /// whole entry is taken as one element name.
    /// </summary>
    public bool simplePath;

    public XMLNetProfile(string profileFileSpec, string sectionName,
                        bool simplePath)
    {
        this.profileFileSpec = profileFileSpec;
        this.sectionName = sectionName;
        this.simplePath = simplePath;
        profileDocument = new XmlDocument();
    }

    public bool Load()
    {
        bool returnValue;

        returnValue = true;

        try {
            // Cleared before loading so external references, such as a DTD, are not fetched.
            profileDocument.XmlResolver = null;
            profileDocument.Load(profileFileSpec);
        } catch (XmlException e) {
            // Malformed XML warns the user and returns false, while a missing file returns false
            // silently.
            MessageBox.Show("Warning - " + e.Message, "XMLNetProfile");
            returnValue = false;
        } catch (System.IO.FileNotFoundException) {
            // No profile yet: the entries read as their defaults and Save creates the file.
            returnValue = false;
        }

        return returnValue;
    }

    public bool Save()
    {
        XmlTextWriter xmlTextWriter = null;
        bool returnValue;

        returnValue = true;

        try {
            // Overwrites the whole file with the current document, in UTF-8 without a byte order
            // mark (as Load reads it), so text beyond ASCII is kept.
            xmlTextWriter = new XmlTextWriter(profileFileSpec, new UTF8Encoding(false));
            xmlTextWriter.Formatting = Formatting.Indented;
            profileDocument.WriteContentTo(xmlTextWriter);
            xmlTextWriter.Close();
        } catch (XmlException e) {
            MessageBox.Show("Warning - " + e.Message, "XMLNetProfile");
            returnValue = false;
        }

        return returnValue;
    }

    public bool ReadBool(string entry, bool defaultValue)
    {
        bool returnValue;
        XmlNode node = null;

        node = FindEntry(entry);
        returnValue = defaultValue;
        if (node != null) {
            // Only the exact text "True", which WriteBool produces through bool.ToString, reads as
            // true. Any other text, including lowercase "true", reads as false, and a missing
            // entry gives defaultValue.
            if (node.InnerText == Boolean.TrueString)
                returnValue = true;
            else
                returnValue = false;
        }

        return returnValue;
    }

    public bool ReadBool(string entry)
    {
        bool returnValue;

        returnValue = ReadBool(entry, false);

        return returnValue;
    }

    public int ReadInt(string entry, int defaultValue)
    {
        XmlNode node = null;
        int returnValue;

        node = FindEntry(entry);
        returnValue = defaultValue;
        // The default applies only when the element is missing; an empty or non-numeric text is
        // passed to Convert.ToInt32, which throws.
        if (node != null)
            returnValue = Convert.ToInt32(node.InnerText);

        return returnValue;
    }

    public int ReadInt(string entry)
    {
        int returnValue;

        returnValue = ReadInt(entry, 0);

        return returnValue;
    }

    public double ReadDouble(string entry, double defaultValue)
    {
        XmlNode node = null;
        double returnValue;

        node = FindEntry(entry);
        returnValue = defaultValue;
        // Parsed with the invariant culture to match WriteDouble.
        if (node != null)
            returnValue = Convert.ToDouble(node.InnerText, culture);

        return returnValue;
    }

    public double ReadDouble(string entry)
    {
        double returnValue;

        returnValue = ReadDouble(entry, 0.0);

        return returnValue;
    }

    public string ReadString(string entry, string defaultValue)
    {
        string returnValue;
        XmlNode node = null;

        returnValue = null;
        node = FindEntry(entry);
        returnValue = defaultValue;
        if (node != null)
            returnValue = node.InnerText;

        return returnValue;
    }

    public string ReadString(string entry)
    {
        string returnValue;

        returnValue = ReadString(entry, "");

        return returnValue;
    }

    public void WriteBool(string entry, bool value)
    {
        // bool.ToString yields "True" or "False", matching the exact comparison in ReadBool.
        WriteString(entry, value.ToString());
    }

    public void WriteInt(string entry, int value)
    {
        WriteString(entry, value.ToString());
    }

    public void WriteDouble(string entry, double value)
    {
        WriteString(entry, value.ToString(culture));
    }

    public void WriteString(string entry, string value)
    {
        SetEntry(entry, value);
    }

    /// <summary>
    /// Walks down from the root element one level per path segment, section first, taking the first
    /// child whose name matches at each level. For example, with section "XYZDemo", simplePath true
    /// and entry "Cam/Scale", it follows root, then XYZDemo, then Cam, then Scale. Once a segment
    /// has no match, currentNode becomes null and stays null, so the result is null. An empty
    /// document also gives null.
    /// </summary>
    public XmlNode FindEntry(string entry)
    {
        XmlNode currentNode, returnValue;
        StringCollection collection = null;
        StringEnumerator enumerator = null;
        char[] splitter = null;
        string item = null;

        returnValue = null;
        enumerator = null;
        item = null;

        currentNode = null;
        collection = new StringCollection();
        splitter = new char[1];
        splitter[0] = '/';
        currentNode = profileDocument.DocumentElement;
        collection.Add(sectionName);
        if (simplePath)
            collection.AddRange(entry.Split(splitter));
        else
            collection.Add(entry);
        enumerator = collection.GetEnumerator();
        while (enumerator.MoveNext()) {
            item = enumerator.Current;
            if (currentNode != null) {
                currentNode = currentNode.FirstChild;
                while (currentNode != null) {
                    if (currentNode.Name == item)
                        break;
                    currentNode = currentNode.NextSibling;
                }
            }
        }
        if (enumerator is IDisposable)
            ((IDisposable)enumerator).Dispose();
        returnValue = currentNode;

        return returnValue;
    }

    /// <summary>
    /// Follows the same path as FindEntry but appends an element for each missing segment, then
    /// sets the last element's text. With duplicate sibling names, only the first match is used, as
    /// in FindEntry. Setting InnerText replaces whatever the target held, including child elements.
    /// </summary>
    public void SetEntry(string entry, string innerText)
    {
        XmlNode node;
        XmlNode currentNode;
        StringCollection collection = null;
        StringEnumerator enumerator = null;
        string item;
        char[] splitter = null;

        currentNode = null;
        enumerator = null;
        item = null;
        node = null;

        collection = new StringCollection();
        splitter = new char[1];
        splitter[0] = '/';
        currentNode = profileDocument.DocumentElement;
        // An empty document gets a root element named "profile". FindEntry never checks the root's
        // name, so any root works for reading.
        if (currentNode == null) {
            currentNode = profileDocument.CreateElement("profile");
            profileDocument.AppendChild(currentNode);
        }
        collection.Add(sectionName);
        if (simplePath)
            collection.AddRange(entry.Split(splitter));
        else
            collection.Add(entry);
        enumerator = collection.GetEnumerator();
        while (enumerator.MoveNext()) {
            item = enumerator.Current;
            node = currentNode.FirstChild;
            while(node != null) {
                if (node.Name == item)
                    break;
                node = node.NextSibling;
            }
            if (node == null) {
                node = profileDocument.CreateElement(item);
                currentNode.AppendChild(node);
            }
            currentNode = node;
        }
        // The change stays in memory until Save writes the file.
        currentNode.InnerText = innerText;
    }
}
