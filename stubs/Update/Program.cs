// Stand-in for the vendor's updater (Update.exe), a separate program that is not available. It
// shows the update address that the control panel handed to it.
using System.Windows.Forms;

internal static class Program
{
    private static void Main(string[] args)
    {
        MessageBox.Show("更新地址：" + (args.Length > 0 ? args[0] : ""), "软件升级");
    }
}
