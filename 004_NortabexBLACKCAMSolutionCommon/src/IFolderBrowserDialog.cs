/*
 * A folder picker: SelectedPath can be read and written, RootFolder can only be written, and
 * ShowDialog returns a DialogResult.
 */
using System;
using System.Windows.Forms;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IFolderBrowserDialog
    {
        string SelectedPath { get; set; }
        Environment.SpecialFolder RootFolder { set; }
        DialogResult ShowDialog();
    }
}
