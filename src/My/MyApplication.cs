/*
 * Sets up the Windows Forms startup for the application. Main fixes the default text rendering,
 * then runs the application object, whose constructor turns off single-instance mode and turns on
 * visual styles and saving settings on exit. OnCreateMainForm then makes Form1 the main form, and
 * the process shuts down once that form closes.
 */
namespace WindowsApplication1.My
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    internal partial class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public MyApplication()
            : base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
        {
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            // The application exits when the main form closes, even if other forms are still open.
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void OnCreateMainForm()
        {
            this.MainForm = global::WindowsApplication1.My.MyProject.Forms.Form1;
        }

        [global::System.STAThreadAttribute()]
        internal static void Main(string[] Args)
        {
            // This must run before any window is created, because Windows Forms throws once a
            // window exists.
            global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);
            global::WindowsApplication1.My.MyProject.Application.Run(Args);
        }
    }
}
