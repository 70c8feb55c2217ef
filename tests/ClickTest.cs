// The unregistered click must show the paying-users message.
using System;
using System.Reflection;
using System.Windows.Forms;
public static class ClickTest
{
    public static int Main()
    {
        string text = null;
        // A Windows Forms timer ticks only while a message loop runs, so the tick comes once the
        // click handler has a form open and pumping messages; closing that form ends the loop so
        // the call below can return.
        Timer timer = new Timer();
        timer.Tick += delegate
        {
            Form form = Application.OpenForms[0];
            // If the private field is missing or is not a string, text stays null and the check
            // below fails.
            text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string;
            form.Close();
        };
        timer.Start();
        UserCode.授权委托书个人_Click(new Foxtable.ControlEventArgs());
        bool passed = text == "此功能仅对付费用户开放!";
        Console.WriteLine(passed ? "1 passed, 0 failed" : "0 passed, 1 failed");
        return passed ? 0 : 1;
    }
}
