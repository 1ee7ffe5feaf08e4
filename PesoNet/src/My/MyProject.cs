// The VB "My" namespace of PesoNet, which the conversion to C# lost: My.Computer, My.MyApplication, My.MyProject.
namespace PesoNet.My
{
    /// <summary>
    /// Its static fields are created on first use of the class and shared for the whole run.
    /// </summary>
    internal static class Computer
    {
        public static readonly global::Microsoft.VisualBasic.Devices.Audio Audio = new global::Microsoft.VisualBasic.Devices.Audio();
        public static readonly global::Microsoft.VisualBasic.Devices.ComputerInfo Info = new global::Microsoft.VisualBasic.Devices.ComputerInfo();
        public static readonly global::Microsoft.VisualBasic.Devices.Keyboard Keyboard = new global::Microsoft.VisualBasic.Devices.Keyboard();
    }

    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.ApplicationBase
    {
        /// <summary>
        /// Forwards to MyProject.Application, so both names reach the same single instance.
        /// </summary>
        internal static MyApplication Application { get { return MyProject.Application; } }
    }

    internal static class MyProject
    {
        internal static readonly MyApplication Application = new MyApplication();
        /// <summary>
        /// This is a separate Computer object, apart from the Audio, Info and Keyboard fields of
        /// the Computer class above, which are created independently.
        /// </summary>
        internal static readonly global::Microsoft.VisualBasic.Devices.Computer Computer = new global::Microsoft.VisualBasic.Devices.Computer();
    }
}
