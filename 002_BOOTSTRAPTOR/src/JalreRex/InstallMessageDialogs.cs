/*
 * Shows the installer's information message boxes, each with an OK button and the title
 * "Information", taking its text from MUIHandler by message key, except ShowDebugMsg, which shows
 * its argument as given.
 */
using System.Windows.Forms;
using MsiBootstrapper;

namespace JalreRex
{
    internal class InstallMessageDialogs
    {

        public static void ShowNotSupportBrand()//显示品牌不支持对话框
        {
            MessageBox.Show(MUIHandler.GetMUIWording(Messages.NotSupportedDevice), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowNotSupportOS()//显示操作系统不支持对话框
        {
            MessageBox.Show(MUIHandler.GetMUIWording(Messages.NotSupportedOS), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowNotSupportDotNetVersion(string strDotNetVersion)//显示.Net 框架不支持对话框
        {
            MessageBox.Show(MUIHandler.GetMUIWording(Messages.DotNetFrameworkRequired), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowNewerVersionExist(string productname) //显示相同产品的高版本已存在对话框
        {
            // The product name is handed to GetMUIWording together with the message key, so the
            // shown text can name the product that is already installed.
            MessageBox.Show(MUIHandler.GetMUIWording(Messages.NewVersionExists, productname), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowDebugMsg(string s)
        {   
            MessageBox.Show(s, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
