/*
 * Runs on a button click: if the registration check returns "1", it asks where to save and merges
 * the current 案件信息 row into a Word template; otherwise it shows a paid-users-only message.
 */
using System;
using System.Windows.Forms;
using Foxtable;
using static Foxtable.OO_00oOO;

public static partial class UserCode
{
    public static void 授权委托书个人_Click(Foxtable.ControlEventArgs e)
    {
        string Code;
        Code = Convert.ToString(Functions.Execute("checkreg"));

        // The comparison ignores case; any result other than "1" goes to the message branch.
        if (string.Compare(Code, "1", true) == 0)
        {
            // 合并到Word
            SaveFileDialog SaveFile = new SaveFileDialog();
            SaveFile.Filter = "word文件|*.doc";
            // If the dialog is cancelled, nothing is generated.
            if (SaveFile.ShowDialog() == DialogResult.OK)
            {
                string TemplateFile, ResultFile;

                Row TempRow = Tables["案件信息"].Current;
                TemplateFile = ProjectPath + "Attachments\\授权委托书个人.doc";
                ResultFile = SaveFile.FileName;

                WordReport Report1 = new WordReport(Tables["案件信息"], TemplateFile, ResultFile);
                // Only the table's current row is merged, so the user must select a case first.
                Report1.BuildOne(TempRow);
                Report1.Show();
            }
        }
        else
        {
            MessageBox.Show("此功能仅对付费用户开放!");
        }
    }
}
