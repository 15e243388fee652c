namespace WindowsApplication1.My
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
    {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerHiddenAttribute]
        public MyComputer()
            : base()
        {
        }
    }
}

namespace WindowsApplication1.My
{
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal sealed class MyProject
    {
        private readonly static ThreadSafeObjectProvider<global::WindowsApplication1.My.MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<global::WindowsApplication1.My.MyComputer>();

        private readonly static ThreadSafeObjectProvider<global::WindowsApplication1.My.MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<global::WindowsApplication1.My.MyApplication>();

        private readonly static ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static global::WindowsApplication1.My.MyComputer Computer
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static global::WindowsApplication1.My.MyApplication Application
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_AppObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_UserObjectProvider.GetInstance;
            }
        }

        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        sealed internal class MyForms
        {
            public global::WindowsApplication1.Form1 m_Form1;
            [global::System.ThreadStaticAttribute()]
            private static global::System.Collections.Hashtable m_FormBeingCreated;
            public global::WindowsApplication1.Form1 Form1
            {
                get
                {
                    this.m_Form1 = MyForms.Create__Instance__ (this.m_Form1);
                    return this.m_Form1;
                }
                set
                {
                    if ((value == this.m_Form1))
                    {
                        return;
                    }
                    if ((value != null))
                    {
                        throw new global::System.ArgumentException("Property can only be set to Nothing");
                    }
                    this.Dispose__Instance__(ref this.m_Form1);
                }
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T> (T Instance) where T : global::System.Windows.Forms.Form, new()
            {
                bool SetProjectError(global::System.Exception exception)
                {
                    global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exception);
                    return true;
                }
                if (((Instance == null) 
                            || Instance.IsDisposed))
                {
                    if ((MyForms.m_FormBeingCreated != null))
                    {
                        if (MyForms.m_FormBeingCreated.ContainsKey(typeof(T)))
                        {
                            throw new global::System.InvalidOperationException(Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_RecursiveFormCreate"));
                        }
                    }
                    else
                    {
                        MyForms.m_FormBeingCreated = new global::System.Collections.Hashtable();
                    }
                    MyForms.m_FormBeingCreated.Add(typeof(T), null);
                    try 
                    {
                        return new T();
                    }
                    catch (global::System.Reflection.TargetInvocationException invocationException) when (SetProjectError(invocationException) && invocationException.InnerException != null)
                    {
                        throw new global::System.InvalidOperationException(Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_SeeInnerException", invocationException.InnerException.Message), invocationException.InnerException);
                    }
                    finally
                    {
                        MyForms.m_FormBeingCreated.Remove(typeof(T));
                    }
                }
                return Instance;
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T> (ref T instance) where T : global::System.Windows.Forms.Form
            {
                instance.Dispose();
                instance = null;
            }
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public MyForms()
                : base()
            {
            }
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o)
            {
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new global::System.Type GetType()
            {
                return typeof(global::WindowsApplication1.My.MyProject.MyForms);
            }
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString()
            {
                return base.ToString();
            }
        }

        private readonly static ThreadSafeObjectProvider<global::WindowsApplication1.My.MyProject.MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<global::WindowsApplication1.My.MyProject.MyForms>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
        internal static global::WindowsApplication1.My.MyProject.MyForms Forms
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_MyFormsObjectProvider.GetInstance;
            }
        }

        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        sealed internal class MyWebServices
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o)
            {
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new global::System.Type GetType()
            {
                return typeof(global::WindowsApplication1.My.MyProject.MyWebServices);
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString()
            {
                return base.ToString();
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T> (T instance) where T : new()
            {
                if ((instance == null))
                {
                    return new T();
                }
                else
                {
                    return instance;
                }
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T> (ref T instance)
            {
                instance = default(T);
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyWebServices()
                : base()
            {
            }
        }

        private readonly static ThreadSafeObjectProvider<global::WindowsApplication1.My.MyProject.MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<global::WindowsApplication1.My.MyProject.MyWebServices>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
        internal static global::WindowsApplication1.My.MyProject.MyWebServices WebServices
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        sealed internal class ThreadSafeObjectProvider<T>
                where T : new()
        {
            internal T GetInstance
            {
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                get
                {
                    if ((m_ThreadStaticValue == null))
                    {
                        m_ThreadStaticValue = new T();
                    }
                    return m_ThreadStaticValue;
                }
            }
            [global::System.ThreadStaticAttribute()]
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static T m_ThreadStaticValue;
        }
    }
}
