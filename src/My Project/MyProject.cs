using Microsoft.VisualBasic.Devices;
namespace VelbeNia.My
{
    // The My.Computer of Visual Basic: the runtime's own Computer, made once.
    internal static class MyProject
    {
        private static readonly Computer _computer = new Computer();

        internal static Computer Computer
        {
            get
            {
                return _computer;
            }
        }
    }
}
