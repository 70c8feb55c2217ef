// Stand-in for the host: "checkreg" always refuses; WordReport fills [column] in a text file.
using System;
using System.Collections.Generic;
using System.IO;
namespace Foxtable
{
    public class ControlEventArgs : EventArgs { }
    public class Row : Dictionary<string, object> { }
    public class Table
    {
        public Row Current;
    }
    public static class Functions
    {
        public static object Execute(string name)
        {
            return "";
        }
    }
    public static class OO_00oOO
    {
        public static string ProjectPath = AppDomain.CurrentDomain.BaseDirectory;
        public static Dictionary<string, Table> Tables = new Dictionary<string, Table>();
        [STAThread]
        public static void Main()
        {
            UserCode.授权委托书个人_Click(new ControlEventArgs());
        }
    }
    public class WordReport
    {
        string TemplateFile, ResultFile;
        public WordReport(Table table, string templateFile, string resultFile)
        {
            TemplateFile = templateFile;
            ResultFile = resultFile;
        }
        public void BuildOne(Row row)
        {
            string text = File.ReadAllText(TemplateFile);
            foreach (string column in row.Keys)
            {
                text = text.Replace("[" + column + "]", Convert.ToString(row[column]));
            }
            File.WriteAllText(ResultFile, text);
        }
        public void Show()
        {
            System.Diagnostics.Process.Start(ResultFile);
        }
    }
}
