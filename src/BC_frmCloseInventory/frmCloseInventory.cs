/*
 * Shows a dialog that reports how many items are still uncounted when an inventory is closed, and
 * asks the user how to treat them. The constructor writes both counts into the labels. Pressing Ok
 * turns the checked radio button into a code in FSelection and closes the form, so the caller
 * reads FSelection after the form has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BC_Utilities;
using Symbol.Barcode;

namespace BC_frmCloseInventory
{
    public class frmCloseInventory : System.Windows.Forms.Form
    {
        #region Variables

        private const int TYPE_IGNORE = 0;
        private const int TYPE_LIST = 1;
        private const int TYPE_ZERO = 2;

        /// <summary>
        /// Holds 0 (ignore), 1 (list) or 2 (set to zero) once Ok is pressed. It is never
        /// initialised, so until then it reads 0, the same as the ignore choice.
        /// </summary>
        public int FSelection;

        #endregion

        /// <summary>
        /// The two counts are shown as given, with no range check, so a negative or zero count is
        /// shown just as it is.
        /// </summary>
        public frmCloseInventory(int pNbProdNotIncl, int pNbProdNotInclStock)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            labNbProdNotIncl.Text = "No. Uncounted Items: " + Convert.ToString(pNbProdNotIncl);
            labNbProdNotListStock.Text = "No. Uncounted Items with Stock: " + Convert.ToString(pNbProdNotInclStock);

        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnMsgOk = new System.Windows.Forms.Button();
            this.labNbProdNotIncl = new System.Windows.Forms.Label();
            this.labNbProdNotListStock = new System.Windows.Forms.Label();
            this.rButIgnore = new System.Windows.Forms.RadioButton();
            this.rButList = new System.Windows.Forms.RadioButton();
            this.rButSetToZero = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btnMsgOk
            // 
            this.btnMsgOk.Location = new System.Drawing.Point(81, 156);
            this.btnMsgOk.Name = "btnMsgOk";
            this.btnMsgOk.Size = new System.Drawing.Size(72, 22);
            this.btnMsgOk.TabIndex = 0;
            this.btnMsgOk.Text = "Ok";
            this.btnMsgOk.Click += new System.EventHandler(this.btnMsgOk_Click);
            // 
            // labNbProdNotIncl
            // 
            this.labNbProdNotIncl.Location = new System.Drawing.Point(4, 14);
            this.labNbProdNotIncl.Name = "labNbProdNotIncl";
            this.labNbProdNotIncl.Size = new System.Drawing.Size(230, 16);
            this.labNbProdNotIncl.Text = "No. Uncounted Items: ";
            this.labNbProdNotIncl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labNbProdNotListStock
            // 
            this.labNbProdNotListStock.Location = new System.Drawing.Point(4, 34);
            this.labNbProdNotListStock.Name = "labNbProdNotListStock";
            this.labNbProdNotListStock.Size = new System.Drawing.Size(230, 16);
            this.labNbProdNotListStock.Text = "No. Uncounted Items with Stock:";
            this.labNbProdNotListStock.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // rButIgnore
            // 
            this.rButIgnore.Checked = true;
            this.rButIgnore.Location = new System.Drawing.Point(22, 67);
            this.rButIgnore.Name = "rButIgnore";
            this.rButIgnore.Size = new System.Drawing.Size(195, 20);
            this.rButIgnore.TabIndex = 10;
            this.rButIgnore.Text = "Ignore all (No variation)";
            // 
            // rButList
            // 
            this.rButList.Location = new System.Drawing.Point(22, 93);
            this.rButList.Name = "rButList";
            this.rButList.Size = new System.Drawing.Size(195, 20);
            this.rButList.TabIndex = 11;
            this.rButList.TabStop = false;
            this.rButList.Text = "Send items to list";
            // 
            // rButSetToZero
            // 
            this.rButSetToZero.Location = new System.Drawing.Point(22, 119);
            this.rButSetToZero.Name = "rButSetToZero";
            this.rButSetToZero.Size = new System.Drawing.Size(195, 20);
            this.rButSetToZero.TabIndex = 12;
            this.rButSetToZero.TabStop = false;
            this.rButSetToZero.Text = "Set inventory to zero";
            // 
            // frmCloseInventory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(238, 195);
            this.ControlBox = false;
            this.Controls.Add(this.rButSetToZero);
            this.Controls.Add(this.rButList);
            this.Controls.Add(this.rButIgnore);
            this.Controls.Add(this.labNbProdNotListStock);
            this.Controls.Add(this.labNbProdNotIncl);
            this.Controls.Add(this.btnMsgOk);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCloseInventory";
            this.Text = "Closing Inventory";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private void btnMsgOk_Click(object sender, System.EventArgs e)
        {
            // Ignore starts checked in the designer, so at least one choice is normally set. Any
            // state that is neither ignore nor list falls through to 2, the set-to-zero code.
            if (rButIgnore.Checked)
            {
                FSelection = TYPE_IGNORE;
            }
            else
            {
                if (rButList.Checked)
                {
                    FSelection = TYPE_LIST;
                }
                else
                {
                    FSelection = TYPE_ZERO;
                }
            }
            // Closing form
            this.Close();

        }

        #region Form variables
        private System.Windows.Forms.Button btnMsgOk;
        private System.Windows.Forms.Label labNbProdNotIncl;
        private System.Windows.Forms.Label labNbProdNotListStock;
        private System.Windows.Forms.RadioButton rButIgnore;
        private System.Windows.Forms.RadioButton rButList;
        private System.Windows.Forms.RadioButton rButSetToZero;
        #endregion
    }
}
