namespace CalraVel.My {
    using Microsoft.VisualBasic.CompilerServices;
    
    
    /// <summary>
    /// Provides access to information about the current user for the application.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="This class is used by Visual Basic applications as a way to access system information " +
        "without requiring special user permissions")]
    internal static class User {

        /// <summary>
        /// Gets or sets the principal of the current user.
        /// </summary>
        public static global::System.Security.Principal.IPrincipal CurrentPrincipal {
            get {
                return ThisUser.CurrentPrincipal;
            }
            set {
                ThisUser.CurrentPrincipal = value;
            }
        }

        /// <summary>
        /// Indicates whether the current user has been authenticated.
        /// </summary>
        public static bool IsAuthenticated {
            get {
                return ThisUser.IsAuthenticated;
            }
        }

        /// <summary>
        /// Gets the name of the current user.
        /// </summary>
        public static string Name {
            get {
                return ThisUser.Name;
            }
        }

        /// <summary>
        /// Sets the current principal to the Windows user that started the application.
        /// </summary>
        public static void InitializeWithWindowsUser() {
            ThisUser.InitializeWithWindowsUser();
        }

        /// <summary>
        /// Determines whether the current user belongs to the given built-in role.
        /// </summary>
        public static bool IsInRole(global::Microsoft.VisualBasic.ApplicationServices.BuiltInRole ThisRole) {
            return ThisUser.IsInRole(ThisRole);
        }

        /// <summary>
        /// Determines whether the current user belongs to the given role.
        /// </summary>
        public static bool IsInRole(string ThisRole) {
            return ThisUser.IsInRole(ThisRole);
        }
        
        /// <summary>
        /// Provides access to commonly used methods, properties, and information for the current user.
        /// </summary>
        public static global::Microsoft.VisualBasic.ApplicationServices.User ThisUser = new global::Microsoft.VisualBasic.ApplicationServices.User();
    }
}
