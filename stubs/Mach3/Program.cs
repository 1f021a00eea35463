// Stand-in for Mach3, the CNC control program that hosts the plug-in and can't run here. It plays
// Mach3's part only: it hands the plug-in its profile, starts it, offers the plug-in's menu and
// Config, and stops it when its main window closes.
using System;
using System.IO;
using System.Windows.Forms;
using mach_plugin;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string profileFile = Path.GetFullPath(args.Length > 0 ? args[0] : "Mach3Mill.xml");
        if (!File.Exists(profileFile)) File.WriteAllText(profileFile, "<profile />");
        Application.EnableVisualStyles();
        // As the real host does, an exception thrown in a form's event handler is shown and the host goes on.
        Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { MessageBox.Show(e.Exception.Message); };
        string name = Plugin.SetProName(profileFile);
        Form main = new Form();
        main.Text = "Mach3 stand-in - " + name;
        main.ClientSize = new System.Drawing.Size(420, 120);
        MenuStrip menu = new MenuStrip();
        menu.Items.Add("PlugIn Control", null, delegate { Plugin.Notify(Plugin.MenuPluginControl); });
        menu.Items.Add("Config Plugins", null, delegate { Plugin.Config(); });
        main.Controls.Add(menu);
        main.MainMenuStrip = menu;
        main.Shown += delegate { Plugin.PostInitControl(); };
        main.FormClosed += delegate { Plugin.StopPlug(); };
        Application.Run(main);
    }
}
