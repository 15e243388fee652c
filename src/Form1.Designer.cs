using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Diagnostics;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using WindowsApplication1.My;
using WindowsApplication1.ANPRDemo;
namespace WindowsApplication1 {
    [DesignerGenerated()]
    public class Form1 : System.Windows.Forms.Form {
        public Form1() {
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
			finally {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent() {
            this.Button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            //Button1
            //
            this.Button1.Location = new System.Drawing.Point(21, 20);
            this.Button1.Margin = new System.Windows.Forms.Padding(2);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(155, 43);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "Paste and Recognize!";
            this.Button1.UseVisualStyleBackColor = true;
            //
            //Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(212, 84);
            this.Controls.Add(this.Button1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Form1";
            this.Text = "ANPR Demo";
            this.ResumeLayout(false);
		}

        [AccessedThroughProperty("Button1")]
        private System.Windows.Forms.Button _Button1;
        internal virtual System.Windows.Forms.Button Button1 {
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value1 = Button1_Click;
                if (_Button1 != null) {
                    _Button1.Click -= value1;
                }
                _Button1 = value;
                if (_Button1 != null) {
                    _Button1.Click += value1;
                }
            }
        }

        private void Button1_Click(object sender, EventArgs e) {
            int Session = 0, i, err;
            int Confidence = 0;
            int Count = 0;
            StringBuilder Buffer = new StringBuilder(65536);
            const int CF_DIB = 8;


            if (!System.Windows.Forms.Clipboard.GetDataObject().GetDataPresent(System.Windows.Forms.DataFormats.Dib))
            {
                Interaction.MsgBox("No BMP in clipboard !", MsgBoxStyle.OkOnly, null);
                return;
            }
	
            Clipbrd.OpenClipboard(0);
            try {

            //retrieve handle
    	    Int32 DIBHandle = Clipbrd.GetClipboardData(CF_DIB);

            // Init recognition sessions
            err = ANPRDemo.ANPRDemo.ANPR_Init("demo", "demo", ref Session);
	
	        // Recognize
            int RecognizedCount = err < 0 ? err : ANPRDemo.ANPRDemo.ANPR_Recognize(Session, DIBHandle);

            if (RecognizedCount >= 0) {
		        // Get number of license plates
                err = ANPRDemo.ANPRDemo.ANPR_GetNumPlates(Session, ref Count);
                if (err >= 0) {
                    for (i = 0; i <= RecognizedCount - 1; i++) {
                        // Get license plate text
                        err = ANPRDemo.ANPRDemo.ANPR_GetPlateValue(Session, i, Buffer);
                        if (err >= 0) {
                            // Get license plate confidence
                            err = ANPRDemo.ANPRDemo.ANPR_GetPlateConfidence(Session, i, ref Confidence);
                            Interaction.MsgBox("Recognized palte: " + Buffer.ToString(), MsgBoxStyle.OkOnly, null);
                        }

                    }
                }
            }

			// Terminate recognition session
			err = ANPRDemo.ANPRDemo.ANPR_Done(Session);

            } finally {
            Clipbrd.CloseClipboard();
            }
		}
    }
}
