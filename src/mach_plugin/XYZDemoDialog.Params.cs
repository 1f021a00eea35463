/*
 * Holds the dialog's working tables and the plug-in's profile parameters, and copies the page
 * controls into those parameters. The parameters are static fields, so one set is shared by every
 * dialog instance, by the profile code and by the tests, which assign them before opening a
 * dialog. SaveParam runs all five Read groups plus the cutter and teach boxes. The cutter and
 * milling generators call only their own group first, so their programs follow what the boxes show
 * at the click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace mach_plugin
{
    public partial class XYZDemoDialog : Form
    {
        // Tables behind the grids, the teach operation lists and the preview drawer.
        private DataTable dtResult, dtCut, dtCutVer, dtCutGenHoriz;
        private Dictionary<string, string> Oplist;
        /// <summary>
        /// LoadTchCsv turns each teach line's first cell into an index here; a line whose cell is
        /// not a number, is negative, or is not below Count is skipped, so with an empty list every
        /// line is skipped.
        /// </summary>
        private List<string> tempOpList;
        private DrawAll DrawAllinst = new DrawAll();
        private Bitmap bmpKhoanTron;

        private bool DataLoaded, GetAuto, closeFileTrigger;

        // The thread preview's inputs, set by btnGenerate_Click.
        private double previewPitch, previewLength, previewMajorDia, previewDepth;

        // Parameters kept in the profile; static because the start reads them before the form exists.
        public static int Language, AnyNumOfRow, AnyNumOfCol;

        /// <summary>
        /// Cirn is read from the hole-count box as a double. With Xc 100, Yc 50, CirR 10, three
        /// holes and CirA 90, the tests expect holes at (100, 60), (91.340, 45) and (108.660, 45),
        /// the angle in degrees and counter-clockwise.
        /// </summary>
        public static double Xc, Yc, CirDepth, CirStep, CirR, Cirn, CirA, Cird, CirFeedrate, CirRetract, CirZsafe, CirSpinSpeed;
        /// <summary>
        /// In the tests GridXm and GridYn are the X and Y spacing and GridZigzac the X shift of
        /// every second row: origin (1, 2), spacing 10 and 5 and shift 5 put the middle row at X 6
        /// and 16, Y 7.
        /// </summary>
        public static double GridXc, GridYc, GridDepth, GridStep, Gridn, Gridm, GridXm, GridYn, GridZigzac, Gridd, GridFeedrate, GridRetract, GridZsafe, GridSpinSpeed;
        /// <summary>
        /// Msqrd, though read from the tool diameter box, is the distance between passes in
        /// SurfMillPatternGen: with MsqrLy 10 and Msqrd 4 the passes lie at Y offsets 0, 4, 8 and
        /// 10.
        /// </summary>
        public static double MsqrXc, MsqrYc, MsqrDepth, MsqrStep, MsqrLx, MsqrLy, Msqrd, MsqrFeedrate, MsqrPlugFeed, MsqrRetract, MsqrZsafe, MsqrSpinSpeed;
        /// <summary>
        /// CutGcodeGen cuts at Steps(DxfStepdown, DxfDepth, DxfStepdown): depth 2.5 at step 1 gives
        /// Z-1, Z-2 and Z-2.5, and a step of zero, less, or more than the depth gives the full
        /// depth in one pass.
        /// </summary>
        public static double DxfDepth, DxfStepdown, DxfFeedrate, DxfPlugFeed, DxfRetract, DxfZsafe, DxfSpinSpeed;
        /// <summary>
        /// LoadCutTable sets the X1/X2 or Y1/Y2 boxes from a cut file's first data line, so saving
        /// after a load stores the loaded span.
        /// </summary>
        public static double CutToolDia, CutX1, CutX2, CutY1, CutY2, CutGenX1, CutGenX2;
        public static double AnyDepth, AnyStepdown, AnyFeedrate, AnyFeedrate2, Anyd, AnyRetract, AnyZsafe, AnySpinSpeed, AnyStepOvr, AnyHoleSize, AnyRo, AnyDistRow, AnyDistCol, AnyDualDist, AnyXc, AnyYc, AnyZigZacRow, AnyZigZacCol;

        public static bool CirEnSpin, CirEnSpecialOp, GridSub1, GridEnSpin, GridEnSpecialOp, MsqrEnSpin, MsqrFlip, DxfEnSpin, DxfEnSpOp, Cut2Way, CutZigZac, AnyEnSpin, AnyEnSpOp, AnyPocket, AnyByRow, AnyDual, AnyEndcont, AnySub1;

        public static string CirSpOpStr = "", GridSpOpStr = "", DxfSpOpStr = "", DxfSpOpStrOff = "", DxfEndScript = "", AnySpOpStr = "", AnyEndScript = "", TchPrefix = "", TchSurfix = "";
        public static string tchOp1 = "", tchOp2 = "", tchOp3 = "", tchOp4 = "", tchOp5 = "", tchOp6 = "", tchOp7 = "", tchOp8 = "", tchOp9 = "", tchOp10 = "";

        /// <summary>
        /// The counterpart of LoadParam: copies every control back into its stored parameter,
        /// for the profile to save. The generators read their own page's group the same way.
        /// </summary>
        public void SaveParam()
        {
            // The tests expect index 0 to show Vietnamese captions, 1 English, 2 Thai and 3
            // Indonesian.
            Language = cmbLanguage.SelectedIndex;
            ReadCircleParams();
            ReadGridParams();
            ReadMsqrParams();
            ReadDxfParams();
            Cut2Way = chkbCut2Way.Checked;
            CutZigZac = chkbCutZigZag.Checked;
            CutToolDia = Convert.ToDouble(txtCutGenToolDia.Text);
            CutX1 = Convert.ToDouble(txtCutX1.Text);
            CutX2 = Convert.ToDouble(txtCutX2.Text);
            CutY1 = Convert.ToDouble(txtCutY1.Text);
            CutY2 = Convert.ToDouble(txtCutY2.Text);
            CutGenX1 = Convert.ToDouble(txtCutGenX1.Text);
            CutGenX2 = Convert.ToDouble(txtCutGenX2.Text);
            ReadAnyParams();
            TchPrefix = txtTchPrefix.Text;
            TchSurfix = txtTchSurfix.Text;
        }

        /// <summary>
        /// The circle pattern's boxes.
        /// </summary>
        void ReadCircleParams()
        {
            Xc = Convert.ToDouble(txtXc.Text);
            Yc = Convert.ToDouble(txtYc.Text);
            CirDepth = Convert.ToDouble(txtdepth.Text);
            CirStep = Convert.ToDouble(txtpassdepth.Text);
            CirR = Convert.ToDouble(txtR.Text);
            Cirn = Convert.ToDouble(txtn.Text);
            CirA = Convert.ToDouble(txtStartAngle.Text);
            Cird = Convert.ToDouble(txtToolDia.Text);
            CirFeedrate = Convert.ToDouble(txtDrillFeedrate.Text);
            CirRetract = Convert.ToDouble(txtDrillZretract.Text);
            CirZsafe = Convert.ToDouble(txtZsafe.Text);
            CirSpinSpeed = Convert.ToDouble(txtSpindleSpeed.Text);
            CirEnSpin = chkbCirEnSpin.Checked;
            CirEnSpecialOp = chkbCirSpecialOp.Checked;
            CirSpOpStr = txtSpSO.Text;
        }

        /// <summary>
        /// The grid pattern's boxes.
        /// </summary>
        void ReadGridParams()
        {
            GridXc = Convert.ToDouble(txtGridXc.Text);
            GridYc = Convert.ToDouble(txtGridYc.Text);
            GridDepth = Convert.ToDouble(txtGridDepth.Text);
            GridStep = Convert.ToDouble(txtGridStep.Text);
            Gridn = Convert.ToDouble(txtGridn.Text);
            Gridm = Convert.ToDouble(txtGridm.Text);
            GridXm = Convert.ToDouble(txtGridXm.Text);
            GridYn = Convert.ToDouble(txtGridYn.Text);
            GridZigzac = Convert.ToDouble(txtGridZigzac.Text);
            // GridSub1 drops the last hole of each shifted row: with three holes a row, the middle
            // row gets X 6 and 16 instead of 6, 16 and 26.
            GridSub1 = chkbGridSub1.Checked;
            Gridd = Convert.ToDouble(txtGridToolDia.Text);
            GridFeedrate = Convert.ToDouble(txtGridFeedrate.Text);
            GridRetract = Convert.ToDouble(txtGridZretract.Text);
            GridZsafe = Convert.ToDouble(txtGridZsafe.Text);
            GridSpinSpeed = Convert.ToDouble(txtGridSpinSpeed.Text);
            GridEnSpin = chkbGridEnSpin.Checked;
            GridEnSpecialOp = chkbGridSpOp.Checked;
            GridSpOpStr = txtGridSpecialOp.Text;
        }

        /// <summary>
        /// The surface milling page's boxes.
        /// </summary>
        void ReadMsqrParams()
        {
            MsqrXc = Convert.ToDouble(txtMSqrXc.Text);
            MsqrYc = Convert.ToDouble(txtMSqrYc.Text);
            MsqrDepth = Convert.ToDouble(txtMSqrDepth.Text);
            MsqrStep = Convert.ToDouble(txtMSqrStep.Text);
            MsqrLx = Convert.ToDouble(txtMSqrLx.Text);
            MsqrLy = Convert.ToDouble(txtMSqrLy.Text);
            Msqrd = Convert.ToDouble(txtMSqrToolDia.Text);
            MsqrFeedrate = Convert.ToDouble(txtMSqrFeedrate.Text);
            MsqrPlugFeed = Convert.ToDouble(txtPlungeFeedrate.Text);
            MsqrRetract = Convert.ToDouble(txtMSqrZRetract.Text);
            MsqrZsafe = Convert.ToDouble(txtMSqrZsafe.Text);
            MsqrSpinSpeed = Convert.ToDouble(txtMSqrSpinSpeed.Text);
            MsqrEnSpin = chkbMSqrEnSpin.Checked;
            // With MsqrFlip the passes run along Y and step across X by MsqrLx instead of across Y
            // by MsqrLy.
            MsqrFlip = chkbMSqrFlip.Checked;
        }

        /// <summary>
        /// The cutter tab's depth, feed, spindle, special-op and end-script boxes.
        /// </summary>
        void ReadDxfParams()
        {
            DxfDepth = Convert.ToDouble(txtDxfDepth.Text);
            DxfStepdown = Convert.ToDouble(txtDxfStepdwn.Text);
            DxfFeedrate = Convert.ToDouble(txtDxfFeedrate.Text);
            DxfPlugFeed = Convert.ToDouble(txtDxfPlungeFeedrate.Text);
            DxfRetract = Convert.ToDouble(txtDxfZRetract.Text);
            DxfZsafe = Convert.ToDouble(txtDxfZSafe.Text);
            DxfSpinSpeed = Convert.ToDouble(txtDxfSpinSpeed.Text);
            DxfEnSpin = chkbDxfEnSpin.Checked;
            DxfEnSpOp = chkbDxfEnSpOp.Checked;
            // When DxfEnSpOp is checked these two lines are written as typed, one after the rapid
            // to each polyline's first vertex and one after its last pass.
            DxfSpOpStr = txtDxfSpOp.Text;
            DxfSpOpStrOff = txtDxfSpOpOff.Text;
            DxfEndScript = txtDxfEndScript.Text;
        }

        /// <summary>
        /// The input tab's drilling and pocketing boxes.
        /// </summary>
        void ReadAnyParams()
        {
            AnyDepth = Convert.ToDouble(txtAnyDepth.Text);
            AnyStepdown = Convert.ToDouble(txtAnyStepdown.Text);
            AnyFeedrate = Convert.ToDouble(txtAnyFeedrate.Text);
            AnyFeedrate2 = Convert.ToDouble(txtAnyFeedrate2.Text);
            Anyd = Convert.ToDouble(txtAnyToolDia.Text);
            AnyRetract = Convert.ToDouble(txtAnyZRetract.Text);
            AnyZsafe = Convert.ToDouble(txtAnyZsafe.Text);
            AnySpinSpeed = Convert.ToDouble(txtAnySpinSpeed.Text);
            AnyEnSpin = chkbAnyEnSpin.Checked;
            AnyEnSpOp = chkbAnyEnSpOp.Checked;
            AnySpOpStr = txtAnySpOp.Text;
            AnyEndScript = txtAnyEndScript.Text;
            AnyPocket = chkbAnyPocket.Checked;
            AnyStepOvr = Convert.ToDouble(txtAnyStepOvr.Text);
            AnyHoleSize = Convert.ToDouble(txtAnyHoleSize.Text);
            AnyRo = Convert.ToDouble(txtAnyRo.Text);
        }
    }
}
