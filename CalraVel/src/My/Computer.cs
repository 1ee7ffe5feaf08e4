namespace CalraVel.My {
    using System;
    using Microsoft.VisualBasic.CompilerServices;
    
    
    /// <summary>
    /// Provides access to information about, and control of, the computer for the current application.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static class Computer {
        
        /// <summary>
        /// Provides access to commonly used audio commands, methods, and information for the My.Computer.
        /// </summary>
        public static readonly global::Microsoft.VisualBasic.Devices.Audio Audio = new global::Microsoft.VisualBasic.Devices.Audio();
        
        /// <summary>
        /// Provides access to commonly used clock methods and information for the My.Computer.
        /// </summary>
        public static readonly global::Microsoft.VisualBasic.Devices.Clock Clock = new global::Microsoft.VisualBasic.Devices.Clock();
        
        /// <summary>
        /// Provides access to common operating system information, settings, and control for the My.Computer.
        /// </summary>
        public static readonly global::Microsoft.VisualBasic.Devices.ComputerInfo Info = new global::Microsoft.VisualBasic.Devices.ComputerInfo();
        
        /// <summary>
        /// Provides access to the system's keyboard to send keystrokes for the My.Computer.
        /// </summary>
        public static readonly global::Microsoft.VisualBasic.Devices.Keyboard Keyboard = new global::Microsoft.VisualBasic.Devices.Keyboard();
        
        /// <summary>
        /// Provides the name of the computer.
        /// </summary>
        public static readonly global::System.String Name = new global::Microsoft.VisualBasic.Devices.ServerComputer().Name;

        /// <summary>
        /// Provides access to the mouse and its properties for My.Computer.
        /// </summary>
        public static readonly global::Microsoft.VisualBasic.Devices.Mouse Mouse = new global::Microsoft.VisualBasic.Devices.Mouse();
        
        /// <summary>
        /// Allows you to set or request network availability.  
        /// </summary>
        public static readonly global::Microsoft.VisualBasic.Devices.Network Network = new global::Microsoft.VisualBasic.Devices.Network();

        /// <summary>
        /// Allows you to access the communications ports for the computer with which your program is interacting.
        /// </summary>
        public static readonly global::Microsoft.VisualBasic.Devices.Ports Ports = new global::Microsoft.VisualBasic.Devices.Ports();

        /// <summary>
        /// Provides access to the vertical and horizontal screen resolutions of each of your computer's display devices.
        /// </summary>
        public static readonly global::System.Windows.Forms.Screen Screen = global::System.Windows.Forms.Screen.PrimaryScreen;
    }
}
