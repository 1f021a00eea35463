using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace mach_plugin
{
    /// <summary>
    /// The class Mach3 calls: SetProName with its profile at load, PostInitControl when it is up,
    /// Config from its Config button, Notify from the plug-in's menu and StopPlug at shutdown.
    /// The configuration and every dialog parameter live in one section of the profile.
    /// </summary>
    public class Plugin
    {
        /// <summary>The id of the plug-in's menu, "PlugIn Control".</summary>
        public const int MenuPluginControl = 1;

        static XMLNetProfile profile;

        // True once LoadParam has filled the dialog's controls.
        static bool paramsInDialog;

        public static string SetProName(string profileFile)
        {
            // The number boxes take '.' as the decimal point and the G-code is written with it,
            // whatever the machine's culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            profile = new XMLNetProfile(profileFile, "XYZDemo", true);
            profile.Load();
            XYZDemoConfig config = new XYZDemoConfig();
            config.enableDlg = profile.ReadBool("enableDlg", true);
            config.enableX = profile.ReadBool("enableX");
            config.enableY = profile.ReadBool("enableY");
            config.enableZ = profile.ReadBool("enableZ");
            PluginState.xyzDemoConfig = config;
            foreach (FieldInfo field in ParamFields())
            {
                if (field.FieldType == typeof(int)) field.SetValue(null, profile.ReadInt(field.Name));
                else if (field.FieldType == typeof(double)) field.SetValue(null, profile.ReadDouble(field.Name));
                else if (field.FieldType == typeof(bool)) field.SetValue(null, profile.ReadBool(field.Name));
                else field.SetValue(null, profile.ReadString(field.Name));
            }
            XYZDemoDialog.ParamLoaded = true;
            return "XYZDemo";
        }

        public static void PostInitControl()
        {
            PluginState.xyzDemoDialog = new XYZDemoDialog();
            paramsInDialog = false;
            if (PluginState.xyzDemoConfig.enableDlg) ShowDialogWindow();
        }

        public static void Config()
        {
            new ConfigDialog().ShowDialog();
        }

        public static void Notify(int id)
        {
            if (id != MenuPluginControl) return;
            XYZDemoConfig config = PluginState.xyzDemoConfig;
            PlugInControlDialog dialog = new PlugInControlDialog();
            dialog.checkBoxDlg.Checked = config.enableDlg;
            dialog.checkBoxX.Checked = config.enableX;
            dialog.checkBoxY.Checked = config.enableY;
            dialog.checkBoxZ.Checked = config.enableZ;
            if (dialog.ShowDialog() != DialogResult.OK) return;
            config.enableDlg = dialog.checkBoxDlg.Checked;
            config.enableX = dialog.checkBoxX.Checked;
            config.enableY = dialog.checkBoxY.Checked;
            config.enableZ = dialog.checkBoxZ.Checked;
            WriteConfig();
            profile.Save();
            if (config.enableDlg) ShowDialogWindow();
            else PluginState.xyzDemoDialog.Hide();
        }

        public static void StopPlug()
        {
            if (paramsInDialog) PluginState.xyzDemoDialog.SaveParam();
            WriteConfig();
            foreach (FieldInfo field in ParamFields())
            {
                object value = field.GetValue(null);
                if (value is double) profile.WriteDouble(field.Name, (double)value);
                else profile.WriteString(field.Name, value.ToString());
            }
            profile.Save();
        }

        /// <summary>
        /// Shows the dialog modeless; the first time, LoadParam fills it from the parameters
        /// (it needs what the dialog's Load handler creates, so it runs after Show).
        /// </summary>
        static void ShowDialogWindow()
        {
            PluginState.xyzDemoDialog.Show();
            if (!paramsInDialog)
            {
                PluginState.xyzDemoDialog.LoadParam();
                paramsInDialog = true;
            }
        }

        static void WriteConfig()
        {
            XYZDemoConfig config = PluginState.xyzDemoConfig;
            profile.WriteBool("enableDlg", config.enableDlg);
            profile.WriteBool("enableX", config.enableX);
            profile.WriteBool("enableY", config.enableY);
            profile.WriteBool("enableZ", config.enableZ);
        }

        /// <summary>The dialog's parameters: its public static fields but ParamLoaded.</summary>
        static IEnumerable<FieldInfo> ParamFields()
        {
            foreach (FieldInfo field in typeof(XYZDemoDialog).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (field.Name != "ParamLoaded") yield return field;
            }
        }
    }
}
