using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;

namespace SolroRex.Browser.My
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule, global::Microsoft.VisualBasic.HideModuleName, GeneratedCode("MyTemplate", "8.0.0.0")]
    internal static partial class MyProject
    {
        private static readonly MyProject.ThreadSafeObjectProvider<global::SolroRex.Browser.My.MyComputer> m_ComputerObjectProvider = new MyProject.ThreadSafeObjectProvider<global::SolroRex.Browser.My.MyComputer>();
        private static readonly MyProject.ThreadSafeObjectProvider<global::SolroRex.Browser.My.MyApplication> m_AppObjectProvider = new MyProject.ThreadSafeObjectProvider<global::SolroRex.Browser.My.MyApplication>();
        private static readonly MyProject.ThreadSafeObjectProvider<User> m_UserObjectProvider = new MyProject.ThreadSafeObjectProvider<User>();
        private static readonly MyProject.ThreadSafeObjectProvider<MyProject.MyWebServices> m_MyWebServicesObjectProvider = new MyProject.ThreadSafeObjectProvider<MyProject.MyWebServices>();

        [HelpKeyword("My.Computer")]
        internal static global::SolroRex.Browser.My.MyComputer Computer
        {
            [DebuggerHidden]
            get
            {
                return global::SolroRex.Browser.My.MyProject.m_ComputerObjectProvider.GetInstance;
            }
        }

        [HelpKeyword("My.Application")]
        internal static global::SolroRex.Browser.My.MyApplication Application
        {
            [DebuggerHidden]
            get
            {
                return global::SolroRex.Browser.My.MyProject.m_AppObjectProvider.GetInstance;
            }
        }

        [HelpKeyword("My.User")]
        internal static User User
        {
            [DebuggerHidden]
            get
            {
                return global::SolroRex.Browser.My.MyProject.m_UserObjectProvider.GetInstance;
            }
        }

        [HelpKeyword("My.WebServices")]
        internal static MyProject.MyWebServices WebServices
        {
            [DebuggerHidden]
            get
            {
                return global::SolroRex.Browser.My.MyProject.m_MyWebServicesObjectProvider.GetInstance;
            }
        }
    }
}
