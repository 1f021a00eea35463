/*
 * Holds the plugin's settings as plain public fields; the static fields in PluginState give all
 * plugin code one shared config and one dialog reference.
 */
using System.Windows.Forms;

namespace mach_plugin
{
   public class XYZDemoConfig
   {
      public bool enableDlg;
      public bool enableX;
      public bool enableY;
      public bool enableZ;

      public string IPCamPath;
      public bool IPCam;
      public bool UsbCam;
      public bool AutoStart;
      public bool AutoScan;
      public int CamType;
      public int CamScale;
      public double Xdim;
      public double Ydim;
      public double DimError;
      public double Xoffset;
      public double Yoffset;




   }

   public class PluginState
   {
       /// <summary>
       /// Null until assigned, as xyzDemoDialog is.
       /// </summary>
       public static XYZDemoConfig xyzDemoConfig;

       public static XYZDemoDialog xyzDemoDialog = null;
   }
}
