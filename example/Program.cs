/*
 * Passes each command-line argument to Debug.Log, one call per argument.
 */
namespace InstallPrograme
{
    class Program
    {
        static void Main(string[] args)
        {
            foreach (string arg in args)
            {
                Debug.Log(arg);
            }
        }
    }
}
