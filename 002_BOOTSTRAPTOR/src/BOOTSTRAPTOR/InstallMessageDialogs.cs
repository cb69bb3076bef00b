/*
 * Static helpers that show localized message boxes for installer conditions, with each text
 * fetched from MUIHandler.GetMUIWording by a message key and, for some, a string passed along with
 * it. Every box except the reboot prompt is a single OK information box with a fixed caption.
 */
using System.Windows.Forms;

namespace BOOTSTRAPTOR
{
    class InstallMessageDialogs
    {


        /// <summary>
        /// In silent mode no box is shown and Ignore is returned, so a caller testing for Yes or No
        /// sees neither. Otherwise the user's Yes or No is returned, and szCaption serves as both
        /// the title and the wording argument.
        /// </summary>
        public static DialogResult ShowRebootRequired(string szCaption, bool bRunInSlient = false)
        {
            if (!bRunInSlient)
            {
                return MessageBox.Show(MUIHandler.GetMUIWording(Messages.RebootRequired, szCaption), szCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            }
            else
            {
                return DialogResult.Ignore;
            }
        }

        public static void ShowNotSupportBrand()
        {
            MessageBox.Show(MUIHandler.GetMUIWording(Messages.NotSupportedDevice), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowNotSupportOS()
        {
            MessageBox.Show(MUIHandler.GetMUIWording(Messages.NotSupportedOS), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowNotSupportDotNetVersion(string strDotNetVersion)
        {
            MessageBox.Show(MUIHandler.GetMUIWording(Messages.DotNetFrameworkRequired), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowNewerVersionExist(string productname)
        {
            MessageBox.Show(MUIHandler.GetMUIWording(Messages.NewVersionExists, productname), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowOldLMExist(string version)
        {
            MessageBox.Show(MUIHandler.GetMUIWording(Messages.OldLMExist,version), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        
        public static void ShowAnotherSetupRunning(string productname)
        {
            MessageBox.Show(MUIHandler.GetMUIWording(Messages.AnotherInstanceRun, productname), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows the given text as is, without looking up localized wording.
        /// </summary>
        public static void ShowDebugMsg(string s)
        {
            MessageBox.Show(s, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
