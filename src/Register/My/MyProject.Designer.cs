namespace Register.My {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [Microsoft.VisualBasic.CompilerServices.StandardModule()]
    [Microsoft.VisualBasic.HideModuleName()]
    internal sealed class MyProject {
        
        [System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
        internal static global::Register.My.MyProject.MyWebServices WebServices
        {
            [System.Diagnostics.DebuggerHidden()]
            get {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }
        
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new() {
            
            private readonly global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context;
            
            internal T GetInstance {
                [System.Diagnostics.DebuggerHidden()]
                get {
                    T Instance = this.m_Context.Value;
                    if ((Instance == null)) {
                        Instance = new T();
                        this.m_Context.Value = Instance;
                    }
                    return Instance;
                }
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider() {
                this.m_Context = new global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed class MyWebServices {
            
            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o) {
                return base.Equals(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode() {
                return base.GetHashCode();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            internal new System.Type GetType() {
                return typeof(MyWebServices);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString() {
                return base.ToString();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T Instance) where T : new() {
                if ((Instance == null)) {
                    return new T();
                }
                else {
                    return Instance;
                }
            }
            
            [System.Diagnostics.DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) {
                instance = default(T);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public MyWebServices() {
            }
        }

        private static readonly global::Register.My.MyProject.ThreadSafeObjectProvider<global::Register.My.MyApplication> m_AppObjectProvider = new global::Register.My.MyProject.ThreadSafeObjectProvider<global::Register.My.MyApplication>();
        private static readonly global::Register.My.MyProject.ThreadSafeObjectProvider<global::Register.My.MyComputer> m_ComputerObjectProvider = new global::Register.My.MyProject.ThreadSafeObjectProvider<global::Register.My.MyComputer>();
        private static readonly global::Register.My.MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new global::Register.My.MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();
        private static readonly global::Register.My.MyProject.ThreadSafeObjectProvider<global::Register.My.MyProject.MyWebServices> m_MyWebServicesObjectProvider = new global::Register.My.MyProject.ThreadSafeObjectProvider<global::Register.My.MyProject.MyWebServices>();

        [System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static global::Register.My.MyApplication Application {
            [System.Diagnostics.DebuggerHidden()]
            get {
                return m_AppObjectProvider.GetInstance;
            }
        }
        
        [System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User {
            [System.Diagnostics.DebuggerHidden()]
            get {
                return m_UserObjectProvider.GetInstance;
            }
        }
        
        [System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static global::Register.My.MyComputer Computer {
            [System.Diagnostics.DebuggerHidden()]
            get {
                return m_ComputerObjectProvider.GetInstance;
            }
        }
    }
}
