using WindowsApplication1;
namespace WindowsApplication1.My
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed partial class MySettings :
        global::System.Configuration.ApplicationSettingsBase
    {
        private static bool addedHandler;
        private static object addedHandlerLockObject = new object();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(object sender, global::System.EventArgs e)
        {
            if (My.MyProject.Application.SaveMySettingsOnExit)
            {
                My.MySettingsProperty.Settings.Save();
            }
        }
        public static MySettings Default
        {
            get
            {
                if ((MySettings.addedHandler == false))
                {
                    lock (MySettings.addedHandlerLockObject)
                    {
                        if ((MySettings.addedHandler == false))
                        {
                            My.MyProject.Application.Shutdown += new Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(MySettings.AutoSaveSettings);
                            MySettings.addedHandler = true;
                        }
                    }
                }
                return MySettings.defaultInstance;
            }
        }

        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
    }
}
