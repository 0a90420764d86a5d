// The module's own strings are hidden behind StringLookup.bu(key). Those strings are not part of
// this source and are not recovered here: this class exists only so that the build works. Each
// call gives back its key's digits, so whatever needs a hidden string (a query, a column, a file
// name, a separator) does not work.
namespace Sto_Move_Belletra
{
    internal static class StringLookup
    {
        public static string bu(int key)
        {
            return key.ToString();
        }
    }
}
