// Stand-in for the vendor's online registration service and its database, which cannot be
// reached here. It refuses every machine and every code, and changes nothing.
namespace MyProject
{
    public class MyClass
    {
        /// <summary>Runs a statement on the registration database: none is there, so no row changes.</summary>
        public int getsqlcom(string sql)
        {
            return 0;
        }

        /// <summary>Whether the code registers this machine: never.</summary>
        public bool CheckCode(string machineCode, string code)
        {
            return false;
        }
    }
}
