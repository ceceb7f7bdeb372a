/*
 * Shows a message dialog with a bold header, up to seven wrapped message lines and any mix of Ok,
 * Yes and No buttons, selected by flag bits in an mrResult value. The constructor splits the
 * message into lines of at most 35 characters using BcUtilities.StrWordTrunc. It then shrinks the
 * window height to fit the last filled line. Each button stores its result in FSelectResult and
 * closes the form, and the caller reads that field afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BC_Utilities;
using Symbol.Barcode;

namespace BC_frmShowMessage
{
    public class frmShowMessage : System.Windows.Forms.Form
    {
        /// <summary>
        /// pTypeSelected is treated as a set of bit flags, so mrOk | mrYes shows both buttons. If
        /// none of the three bits is set, every button stays hidden as the designer left it.
        /// pMessage must not be null, because its Length is read directly.
        /// </summary>
        public frmShowMessage(String pHeader, String pMessage, MessageTypeEnum pMsgType, mrResult pTypeSelected)
        {
            // This is the character budget for the line being filled; 0 means stop filling lines.
            int vCharByLine = 0;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            labMsgDetail1.Text = String.Empty;
            labMsgDetail2.Text = String.Empty;
            labMsgDetail3.Text = String.Empty;
            labMsgDetail4.Text = String.Empty;
            labMsgDetail5.Text = String.Empty;
            labMsgDetail6.Text = String.Empty;
            labMsgDetail7.Text = String.Empty;
            // Each bit is tested on its own, so several buttons can be visible at once.
            if ((pTypeSelected & mrResult.mrOk) != 0)
            {
                btnMsgOk.Visible = true;

            }
            if ((pTypeSelected & mrResult.mrNo) != 0)
            {
                btnNo.Visible = true;
            }
            if ((pTypeSelected & mrResult.mrYes) != 0)
            {
                btnYes.Visible = true;
            }


            labHeaderMsg.Text = pHeader;
            // Only the caption changes here. Any other message type leaves the form's caption as
            // it was.
            switch (pMsgType)
            {
                case MessageTypeEnum.MsgInformation:
                    this.Text = "Information";
                    break;
                case MessageTypeEnum.MsgWarning:
                    this.Text = "Warning";
                    break;
                case MessageTypeEnum.MsgError:
                    this.Text = "Error";
                    break;
                case MessageTypeEnum.MsgQuestion:
                    this.Text = "Question";
                    break;
                default:
                    break;

            }
            String vMessage;
            int vLngDetail;
            // Detail 1
            vMessage = pMessage;
            vLngDetail = 0;
            // The first budget is the whole message when it is shorter than 35 characters,
            // otherwise 35. An empty message gives a budget of 0, so no line is filled and the
            // window takes the smallest height, 125.
            if (pMessage.Length < 35)
            {
                vCharByLine = pMessage.Length;
            }
            else
            {
                vCharByLine = 35;
                vLngDetail = pMessage.Length - 35;
            }
            if (vCharByLine > 0)
            {
                // StrWordTrunc returns the text for this line and reports, through vLngDetail, how
                // many characters remain. The next statement takes that many characters from the
                // end of vMessage as the rest of the message. This truncate-then-take-the-tail
                // step repeats for each of the seven labels.
                labMsgDetail1.Text = BcUtilities.StrWordTrunc(vMessage.Trim(), vCharByLine, out vLngDetail);
                // Get the rest of the string
                vMessage = vMessage.Substring(vMessage.Length - vLngDetail, vLngDetail);
                // Detail 2
                if (vLngDetail < 35)
                {
                    // Fewer than 35 remaining characters means the rest fits on one line, so the
                    // budget becomes the remaining length. Zeroing vLngDetail has no effect on the
                    // result, because StrWordTrunc overwrites it through its out parameter. A
                    // remainder of 0 gives a budget of 0, which ends the chain.
                    vCharByLine = vLngDetail;
                    vLngDetail = 0;
                }
                else
                {
                    // At least 35 characters remain, so this line gets the full 35-character
                    // budget and StrWordTrunc reports the rest.
                    vCharByLine = 35;
                }
                if (vCharByLine > 0)
                {
                    labMsgDetail2.Text = BcUtilities.StrWordTrunc(vMessage.Trim(), vCharByLine, out vLngDetail);
                    // Get the rest of the string
                    vMessage = vMessage.Substring(vMessage.Length - vLngDetail, vLngDetail);
                    // Detail 3
                    if (vLngDetail < 35)
                    {
                        vCharByLine = vLngDetail;
                        vLngDetail = 0;
                    }
                    else
                    {
                        vCharByLine = 35;
                    }
                    if (vCharByLine > 0)
                    {
                        labMsgDetail3.Text = BcUtilities.StrWordTrunc(vMessage.Trim(), vCharByLine, out vLngDetail);
                        // Get the rest of the string
                        vMessage = vMessage.Substring(vMessage.Length - vLngDetail, vLngDetail);
                        // Detail 4
                        if (vLngDetail < 35)
                        {
                            vCharByLine = vLngDetail;
                            vLngDetail = 0;
                        }
                        else
                        {
                            vCharByLine = 35;
                        }
                        if (vCharByLine > 0)
                        {
                            labMsgDetail4.Text = BcUtilities.StrWordTrunc(vMessage.Trim(), vCharByLine, out vLngDetail);
                            // Get the rest of the string
                            vMessage = vMessage.Substring(vMessage.Length - vLngDetail, vLngDetail);
                            // Detail 5
                            if (vLngDetail < 35)
                            {
                                vCharByLine = vLngDetail;
                                vLngDetail = 0;
                            }
                            else
                            {
                                vCharByLine = 35;
                            }
                            if (vCharByLine > 0)
                            {
                                labMsgDetail5.Text = BcUtilities.StrWordTrunc(vMessage.Trim(), vCharByLine, out vLngDetail);
                                // Get the rest of the string
                                vMessage = vMessage.Substring(vMessage.Length - vLngDetail, vLngDetail);
                                // Detail 6
                                if (vLngDetail < 35)
                                {
                                    vCharByLine = vLngDetail;
                                    vLngDetail = 0;
                                }
                                else
                                {
                                    vCharByLine = 35;
                                }
                                if (vCharByLine > 0)
                                {
                                    labMsgDetail6.Text = BcUtilities.StrWordTrunc(vMessage.Trim(), vCharByLine, out vLngDetail);
                                    // Get the rest of the string
                                    vMessage = vMessage.Substring(vMessage.Length - vLngDetail, vLngDetail);
                                    // Detail 7
                                    if (vLngDetail < 35)
                                    {
                                        vCharByLine = vLngDetail;
                                        vLngDetail = 0;
                                    }
                                    else
                                    {
                                        vCharByLine = 35;
                                    }
                                    if (vCharByLine > 0)
                                    {
                                        // This is the last label. Any text still left after it is
                                        // dropped, because there is no eighth line.
                                        labMsgDetail7.Text = BcUtilities.StrWordTrunc(vMessage.Trim(), vCharByLine, out vLngDetail);
                                        // Get the rest of the string
                                        vMessage = vMessage.Substring(vMessage.Length - vLngDetail, vLngDetail);
                                    };
                                };
                            };
                        };
                    };
                };
            };

            // set window size
            int currentHeight = 283;
            if (labMsgDetail7.Text == String.Empty)
            {
                currentHeight = 252;

                if (labMsgDetail6.Text == String.Empty)
                {
                    currentHeight = 230;

                    if (labMsgDetail5.Text == String.Empty)
                    {
                        currentHeight = 200;

                        if (labMsgDetail4.Text == String.Empty)
                        {
                            currentHeight = 180;

                            if (labMsgDetail3.Text == String.Empty)
                            {
                                currentHeight = 150;

                                if (labMsgDetail2.Text == String.Empty)
                                {
                                    currentHeight = 125;
                                }
                            }
                        }
                    }
                }
            }

            // The width is fixed at 240. Only the height follows the number of lines.
            this.Size = new System.Drawing.Size(240, currentHeight);

        }

        /// <summary>
        /// This defaults to mrOk, so a caller that reads it before any button is pressed sees Ok.
        /// </summary>
        public mrResult FSelectResult = mrResult.mrOk;

        private System.Windows.Forms.Panel panMsg;
        private System.Windows.Forms.Label labHeaderMsg;
        private System.Windows.Forms.Label labMsgDetail7;
        private System.Windows.Forms.Label labMsgDetail6;
        private System.Windows.Forms.Label labMsgDetail5;
        private System.Windows.Forms.Label labMsgDetail4;
        private System.Windows.Forms.Label labMsgDetail3;
        private System.Windows.Forms.Label labMsgDetail2;
        private System.Windows.Forms.Label labMsgDetail1;

        private System.Windows.Forms.Panel panBtns;
        private System.Windows.Forms.Button btnNo;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnMsgOk;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panMsg = new System.Windows.Forms.Panel();
            this.labHeaderMsg = new System.Windows.Forms.Label();
            this.labMsgDetail7 = new System.Windows.Forms.Label();
            this.labMsgDetail6 = new System.Windows.Forms.Label();
            this.labMsgDetail5 = new System.Windows.Forms.Label();
            this.labMsgDetail4 = new System.Windows.Forms.Label();
            this.labMsgDetail3 = new System.Windows.Forms.Label();
            this.labMsgDetail2 = new System.Windows.Forms.Label();
            this.labMsgDetail1 = new System.Windows.Forms.Label();
            this.panBtns = new System.Windows.Forms.Panel();
            this.btnNo = new System.Windows.Forms.Button();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnMsgOk = new System.Windows.Forms.Button();
            this.panMsg.SuspendLayout();
            this.panBtns.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMsg
            // 
            this.panMsg.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panMsg.Controls.Add(this.labHeaderMsg);
            this.panMsg.Controls.Add(this.labMsgDetail7);
            this.panMsg.Controls.Add(this.labMsgDetail6);
            this.panMsg.Controls.Add(this.labMsgDetail5);
            this.panMsg.Controls.Add(this.labMsgDetail4);
            this.panMsg.Controls.Add(this.labMsgDetail3);
            this.panMsg.Controls.Add(this.labMsgDetail2);
            this.panMsg.Controls.Add(this.labMsgDetail1);
            this.panMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMsg.Location = new System.Drawing.Point(0, 0);
            this.panMsg.Name = "panMsg";
            this.panMsg.Size = new System.Drawing.Size(238, 258);
            // 
            // labHeaderMsg
            // 
            this.labHeaderMsg.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labHeaderMsg.Location = new System.Drawing.Point(4, 5);
            this.labHeaderMsg.Name = "labHeaderMsg";
            this.labHeaderMsg.Size = new System.Drawing.Size(230, 30);
            this.labHeaderMsg.Text = "Header Message";
            this.labHeaderMsg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labMsgDetail7
            // 
            this.labMsgDetail7.Location = new System.Drawing.Point(4, 190);
            this.labMsgDetail7.Name = "labMsgDetail7";
            this.labMsgDetail7.Size = new System.Drawing.Size(230, 20);
            this.labMsgDetail7.Text = "line 7";
            this.labMsgDetail7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labMsgDetail6
            // 
            this.labMsgDetail6.Location = new System.Drawing.Point(4, 165);
            this.labMsgDetail6.Name = "labMsgDetail6";
            this.labMsgDetail6.Size = new System.Drawing.Size(230, 20);
            this.labMsgDetail6.Text = "line 6";
            this.labMsgDetail6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labMsgDetail5
            // 
            this.labMsgDetail5.Location = new System.Drawing.Point(4, 140);
            this.labMsgDetail5.Name = "labMsgDetail5";
            this.labMsgDetail5.Size = new System.Drawing.Size(230, 20);
            this.labMsgDetail5.Text = "line 5";
            this.labMsgDetail5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labMsgDetail4
            // 
            this.labMsgDetail4.Location = new System.Drawing.Point(4, 115);
            this.labMsgDetail4.Name = "labMsgDetail4";
            this.labMsgDetail4.Size = new System.Drawing.Size(230, 20);
            this.labMsgDetail4.Text = "line 4";
            this.labMsgDetail4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labMsgDetail3
            // 
            this.labMsgDetail3.Location = new System.Drawing.Point(4, 90);
            this.labMsgDetail3.Name = "labMsgDetail3";
            this.labMsgDetail3.Size = new System.Drawing.Size(230, 20);
            this.labMsgDetail3.Text = "line 3";
            this.labMsgDetail3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labMsgDetail2
            // 
            this.labMsgDetail2.Location = new System.Drawing.Point(4, 65);
            this.labMsgDetail2.Name = "labMsgDetail2";
            this.labMsgDetail2.Size = new System.Drawing.Size(230, 20);
            this.labMsgDetail2.Text = "line 2";
            this.labMsgDetail2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labMsgDetail1
            // 
            this.labMsgDetail1.Location = new System.Drawing.Point(4, 40);
            this.labMsgDetail1.Name = "labMsgDetail1";
            this.labMsgDetail1.Size = new System.Drawing.Size(230, 20);
            this.labMsgDetail1.Text = "line 1";
            this.labMsgDetail1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panBtns
            // 
            this.panBtns.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panBtns.Controls.Add(this.btnNo);
            this.panBtns.Controls.Add(this.btnYes);
            this.panBtns.Controls.Add(this.btnMsgOk);
            this.panBtns.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBtns.Location = new System.Drawing.Point(0, 219);
            this.panBtns.Name = "panBtns";
            this.panBtns.Size = new System.Drawing.Size(238, 39);
            // 
            // btnNo
            // 
            this.btnNo.Location = new System.Drawing.Point(6, 9);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(72, 22);
            this.btnNo.TabIndex = 12;
            this.btnNo.Text = "No";
            this.btnNo.Visible = false;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnYes
            // 
            this.btnYes.Location = new System.Drawing.Point(160, 9);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(72, 22);
            this.btnYes.TabIndex = 11;
            this.btnYes.Text = "Yes";
            this.btnYes.Visible = false;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnMsgOk
            // 
            this.btnMsgOk.Location = new System.Drawing.Point(83, 9);
            this.btnMsgOk.Name = "btnMsgOk";
            this.btnMsgOk.Size = new System.Drawing.Size(72, 22);
            this.btnMsgOk.TabIndex = 10;
            this.btnMsgOk.Text = "Ok";
            this.btnMsgOk.Visible = false;
            this.btnMsgOk.Click += new System.EventHandler(this.btnMsgOk_Click);
            // 
            // frmShowMessage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(238, 258);
            this.ControlBox = false;
            this.Controls.Add(this.panBtns);
            this.Controls.Add(this.panMsg);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowMessage";
            this.TopMost = true;
            this.panMsg.ResumeLayout(false);
            this.panBtns.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Each button handler records its own value and then closes the form. That makes the last
        /// button pressed the one that decides FSelectResult.
        /// </summary>
        private void btnMsgOk_Click(object sender, System.EventArgs e)
        {
            FSelectResult = mrResult.mrOk;
            this.Close();

        }

        private void btnYes_Click(object sender, System.EventArgs e)
        {
            FSelectResult = mrResult.mrYes;
            this.Close();
        }

        private void btnNo_Click(object sender, System.EventArgs e)
        {
            FSelectResult = mrResult.mrNo;
            this.Close();
        }
    }
}
