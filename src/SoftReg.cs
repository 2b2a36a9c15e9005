using System;
using System.Security.Cryptography;
using System.Text;

namespace MyProject
{
    /// <summary>
    /// Registration: the code stored in the settings file is checked with the vendor's
    /// registration service for this machine's code.
    /// </summary>
    public class SoftReg
    {
        public SoftReg()
        {
            if (MyModule.machineCode == null)
            {
                byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + Environment.ProcessorCount));
                MyModule.machineCode = BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }

        public bool CheckReg()
        {
            string code = Class_Function.ReadIni("注册", "注册码", "");
            MyModule.WhetherReg = code != "" && new MyClass().CheckCode(MyModule.machineCode, code);
            return MyModule.WhetherReg;
        }

        /// <summary>The trial notice.</summary>
        public void tishi()
        {
            Frm_msg.show("提示!", "您目前使用的是试用版软件，部分功能受限，如需正式版请注册！", 1);
        }

        public void Reg_Write(string code)
        {
            Class_Function.WriteIni("注册", "注册码", code);
        }
    }
}
