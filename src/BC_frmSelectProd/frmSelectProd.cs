/*
 * Lets the user resolve a UPC that matched several products, either by picking a row from a grid
 * or by entering a new line, item and description. LoadGrid must run before the form is shown: it
 * binds the table, builds the column styles and resets the result fields. Each button writes its
 * outcome into the public F fields and closes the form, and the caller reads them afterwards. FQty
 * 0 means cancelled, FNewProd true means a new product, and otherwise a row was chosen.
 */
using System;

namespace BC_frmSelectProd

{
    public class frmSelectProd : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only when a grid row is selected; the other buttons leave it as it was.
        /// </summary>
        public int FProdNo;
        public string FLineCode;
        public string FItemCode;
        public string FDescription;
        public int FQty;
        public Boolean FNewProd;
        /// <summary>
        /// Static, so every instance of the form shares this binding source and the last LoadGrid
        /// call decides what it holds.
        /// </summary>
        private static System.Windows.Forms.BindingSource bSourceMp = new System.Windows.Forms.BindingSource();

        private System.Windows.Forms.Panel panSelProdOpt;
        private System.Windows.Forms.RadioButton radButCreate;
        private System.Windows.Forms.RadioButton radButSelect;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labUpc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabContProdSel;
        private System.Windows.Forms.TabPage tabPageSelect;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGrid dbGridProductSel;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.TabPage tabPageNew;
        private System.Windows.Forms.Button btnCancelNewProd;
        private System.Windows.Forms.Button btnOkNewProd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox edNewDescription;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox edNewItem;
        private System.Windows.Forms.Label labNewLine;
        private System.Windows.Forms.TextBox edNewLine;


        public frmSelectProd()
        {
            InitializeComponent();
            // Moves the tab control up 13 pixels from its designed position, from Y 124 to 111.
            tabContProdSel.Location = new System.Drawing.Point(tabContProdSel.Location.X, tabContProdSel.Location.Y - 13);
        }

        /// <summary>
        /// The line and item passed in pre-fill the New tab. The result fields are reset, with FQty
        /// at 1, so a form closed without any button keeps those defaults.
        /// </summary>
        public void LoadGrid(PelbeTor.dm.dmScan.MultiProdSelDataTable pMultiProdSelTable,string pUpc, string pLine, string pItem)
        {
            bSourceMp.DataSource = pMultiProdSelTable;
            dbGridProductSel.DataSource = bSourceMp;
            System.Windows.Forms.DataGridTableStyle DgMultiProdSel = new System.Windows.Forms.DataGridTableStyle();
            this.edNewLine.Text = pLine;
            this.edNewItem.Text = pItem;

            // QTY and PROD_NO are left out of the grid but are still read on selection. The first
            // three visible columns get widths 32, 90 and 100, and any later ones keep the default
            // width.
            Int32 DgColNo = 1;
            foreach (System.Data.DataColumn DataCol in pMultiProdSelTable.Columns)
            {
                if ((DataCol.ColumnName != "QTY") && (DataCol.ColumnName != "PROD_NO")){
                    System.Windows.Forms.DataGridTextBoxColumn DgCol = new System.Windows.Forms.DataGridTextBoxColumn();
                    DgCol.MappingName = DataCol.ColumnName;
                    DgCol.HeaderText = DataCol.Caption;
                    switch (DgColNo)
                    {
                        case 1:
                            DgCol.Width = 32;
                            break;
                        case 2:
                            DgCol.Width = 90;
                            break;
                        case 3:
                            DgCol.Width = 100;
                            break;
                    }
                    DgColNo += 1;
                    DgMultiProdSel.GridColumnStyles.Add(DgCol);
                }
            }
            // A DataGrid applies a table style only when its MappingName matches the bound table's
            // name.
            DgMultiProdSel.MappingName = pMultiProdSelTable.TableName;
            dbGridProductSel.TableStyles.Clear();
            dbGridProductSel.TableStyles.Add(DgMultiProdSel);
            tabContProdSel.SelectedIndex = 0;

            labUpc.Text = "for UPC  " + pUpc;
            //Initialize data
            FLineCode = string.Empty; 
            FItemCode = string.Empty; 
            FDescription = string.Empty;
            FQty = 1; 
            FNewProd = false;
        }

        /// <summary>
        /// Double-clicking the grid uses the Select handler, and the two radio buttons only switch
        /// tab pages.
        /// </summary>
        private void InitializeComponent()
        {
            this.panSelProdOpt = new System.Windows.Forms.Panel();
            this.radButCreate = new System.Windows.Forms.RadioButton();
            this.radButSelect = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.labUpc = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabContProdSel = new System.Windows.Forms.TabControl();
            this.tabPageSelect = new System.Windows.Forms.TabPage();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dbGridProductSel = new System.Windows.Forms.DataGrid();
            this.btnSelect = new System.Windows.Forms.Button();
            this.tabPageNew = new System.Windows.Forms.TabPage();
            this.btnCancelNewProd = new System.Windows.Forms.Button();
            this.btnOkNewProd = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.edNewDescription = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edNewItem = new System.Windows.Forms.TextBox();
            this.labNewLine = new System.Windows.Forms.Label();
            this.edNewLine = new System.Windows.Forms.TextBox();
            this.panSelProdOpt.SuspendLayout();
            this.tabContProdSel.SuspendLayout();
            this.tabPageSelect.SuspendLayout();
            this.tabPageNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // panSelProdOpt
            // 
            this.panSelProdOpt.Controls.Add(this.radButCreate);
            this.panSelProdOpt.Controls.Add(this.radButSelect);
            this.panSelProdOpt.Controls.Add(this.label2);
            this.panSelProdOpt.Controls.Add(this.labUpc);
            this.panSelProdOpt.Controls.Add(this.label3);
            this.panSelProdOpt.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSelProdOpt.Location = new System.Drawing.Point(0, 0);
            this.panSelProdOpt.Name = "panSelProdOpt";
            this.panSelProdOpt.Size = new System.Drawing.Size(237, 134);
            // 
            // radButCreate
            // 
            this.radButCreate.Location = new System.Drawing.Point(14, 88);
            this.radButCreate.Name = "radButCreate";
            this.radButCreate.Size = new System.Drawing.Size(208, 20);
            this.radButCreate.TabIndex = 31;
            this.radButCreate.TabStop = false;
            this.radButCreate.Text = "Create a new product";
            this.radButCreate.Click += new System.EventHandler(this.radButCreate_Click);
            // 
            // radButSelect
            // 
            this.radButSelect.Checked = true;
            this.radButSelect.Location = new System.Drawing.Point(15, 66);
            this.radButSelect.Name = "radButSelect";
            this.radButSelect.Size = new System.Drawing.Size(208, 20);
            this.radButSelect.TabIndex = 30;
            this.radButSelect.Text = "Select product in list";
            this.radButSelect.Click += new System.EventHandler(this.radButSelect_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(227, 18);
            this.label2.Text = "What do you want to do?";
            // 
            // labUpc
            // 
            this.labUpc.Location = new System.Drawing.Point(4, 23);
            this.labUpc.Name = "labUpc";
            this.labUpc.Size = new System.Drawing.Size(227, 18);
            this.labUpc.Text = " for UPC  12345678901234";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(227, 18);
            this.label3.Text = "Several products have been found";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 134);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(237, 4);
            // 
            // tabContProdSel
            // 
            this.tabContProdSel.Controls.Add(this.tabPageSelect);
            this.tabContProdSel.Controls.Add(this.tabPageNew);
            this.tabContProdSel.Location = new System.Drawing.Point(2, 124);
            this.tabContProdSel.Name = "tabContProdSel";
            this.tabContProdSel.SelectedIndex = 0;
            this.tabContProdSel.Size = new System.Drawing.Size(233, 139);
            this.tabContProdSel.TabIndex = 29;
            // 
            // tabPageSelect
            // 
            this.tabPageSelect.Controls.Add(this.btnCancel);
            this.tabPageSelect.Controls.Add(this.dbGridProductSel);
            this.tabPageSelect.Controls.Add(this.btnSelect);
            this.tabPageSelect.Location = new System.Drawing.Point(4, 25);
            this.tabPageSelect.Name = "tabPageSelect";
            this.tabPageSelect.Size = new System.Drawing.Size(225, 110);
            this.tabPageSelect.Text = "Select";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(3, 87);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 22);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dbGridProductSel
            // 
            this.dbGridProductSel.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dbGridProductSel.Location = new System.Drawing.Point(0, 2);
            this.dbGridProductSel.Name = "dbGridProductSel";
            this.dbGridProductSel.Size = new System.Drawing.Size(223, 81);
            this.dbGridProductSel.TabIndex = 20;
            this.dbGridProductSel.DoubleClick += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(150, 87);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(72, 22);
            this.btnSelect.TabIndex = 19;
            this.btnSelect.Text = "Select";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // tabPageNew
            // 
            this.tabPageNew.Controls.Add(this.btnCancelNewProd);
            this.tabPageNew.Controls.Add(this.btnOkNewProd);
            this.tabPageNew.Controls.Add(this.label5);
            this.tabPageNew.Controls.Add(this.edNewDescription);
            this.tabPageNew.Controls.Add(this.label4);
            this.tabPageNew.Controls.Add(this.edNewItem);
            this.tabPageNew.Controls.Add(this.labNewLine);
            this.tabPageNew.Controls.Add(this.edNewLine);
            this.tabPageNew.Location = new System.Drawing.Point(4, 25);
            this.tabPageNew.Name = "tabPageNew";
            this.tabPageNew.Size = new System.Drawing.Size(225, 110);
            this.tabPageNew.Text = "New";
            // 
            // btnCancelNewProd
            // 
            this.btnCancelNewProd.Location = new System.Drawing.Point(8, 70);
            this.btnCancelNewProd.Name = "btnCancelNewProd";
            this.btnCancelNewProd.Size = new System.Drawing.Size(55, 22);
            this.btnCancelNewProd.TabIndex = 66;
            this.btnCancelNewProd.Text = "Cancel";
            this.btnCancelNewProd.Click += new System.EventHandler(this.btnCancelNewProd_Click);
            // 
            // btnOkNewProd
            // 
            this.btnOkNewProd.Location = new System.Drawing.Point(164, 70);
            this.btnOkNewProd.Name = "btnOkNewProd";
            this.btnOkNewProd.Size = new System.Drawing.Size(55, 22);
            this.btnOkNewProd.TabIndex = 65;
            this.btnOkNewProd.Text = "Ok";
            this.btnOkNewProd.Click += new System.EventHandler(this.btnOkNewProd_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(5, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 17);
            this.label5.Text = "Description";
            // 
            // edNewDescription
            // 
            this.edNewDescription.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.edNewDescription.Location = new System.Drawing.Point(65, 46);
            this.edNewDescription.MaxLength = 40;
            this.edNewDescription.Name = "edNewDescription";
            this.edNewDescription.Size = new System.Drawing.Size(154, 18);
            this.edNewDescription.TabIndex = 64;
            this.edNewDescription.TextChanged += new System.EventHandler(this.GenTextBoxToUpper);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(102, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 17);
            this.label4.Text = "Product";
            // 
            // edNewItem
            // 
            this.edNewItem.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.edNewItem.Location = new System.Drawing.Point(148, 20);
            this.edNewItem.MaxLength = 30;
            this.edNewItem.Name = "edNewItem";
            this.edNewItem.Size = new System.Drawing.Size(71, 18);
            this.edNewItem.TabIndex = 63;
            this.edNewItem.TextChanged += new System.EventHandler(this.GenTextBoxToUpper);
            // 
            // labNewLine
            // 
            this.labNewLine.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labNewLine.Location = new System.Drawing.Point(5, 22);
            this.labNewLine.Name = "labNewLine";
            this.labNewLine.Size = new System.Drawing.Size(48, 17);
            this.labNewLine.Text = "Line";
            // 
            // edNewLine
            // 
            this.edNewLine.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.edNewLine.Location = new System.Drawing.Point(65, 20);
            this.edNewLine.MaxLength = 3;
            this.edNewLine.Name = "edNewLine";
            this.edNewLine.Size = new System.Drawing.Size(34, 18);
            this.edNewLine.TabIndex = 62;
            this.edNewLine.TextChanged += new System.EventHandler(this.GenTextBoxToUpper);
            // 
            // frmSelectProd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(237, 267);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panSelProdOpt);
            this.Controls.Add(this.tabContProdSel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectProd";
            this.Text = "Select Product";
            this.panSelProdOpt.ResumeLayout(false);
            this.tabContProdSel.ResumeLayout(false);
            this.tabPageSelect.ResumeLayout(false);
            this.tabPageNew.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Reads the current grid row by index from BCXmlTrx.MultiProdSelTable rather than from the
        /// table given to LoadGrid, so the two must hold the same rows in the same order. A
        /// quantity of 0 or less becomes 1.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            this.FLineCode = Convert.ToString(BC_XmlTrx.BCXmlTrx.MultiProdSelTable[dbGridProductSel.CurrentRowIndex]["LINE_CODE"]);
            this.FItemCode = Convert.ToString(BC_XmlTrx.BCXmlTrx.MultiProdSelTable[dbGridProductSel.CurrentRowIndex]["ITEM_CODE"]);
            this.FDescription = Convert.ToString(BC_XmlTrx.BCXmlTrx.MultiProdSelTable[dbGridProductSel.CurrentRowIndex]["DESCRIPTION"]);
            this.FQty = Convert.ToInt32(BC_XmlTrx.BCXmlTrx.MultiProdSelTable[dbGridProductSel.CurrentRowIndex]["QTY"]);
            this.FProdNo = Convert.ToInt32(BC_XmlTrx.BCXmlTrx.MultiProdSelTable[dbGridProductSel.CurrentRowIndex]["PROD_NO"]);
            if (this.FQty <= 0)
                this.FQty = 1;
            this.FNewProd = false;

            this.Close();
        }



        /// <summary>
        /// Shared by the three New-tab text boxes. Replacing Text resets the caret, so it is moved
        /// back to the end and typing continues after the last character.
        /// </summary>
        private void GenTextBoxToUpper(object sender, EventArgs e)
        {
            (sender as System.Windows.Forms.TextBox).Text = (sender as System.Windows.Forms.TextBox).Text.ToUpper();
            (sender as System.Windows.Forms.TextBox).SelectionStart = (sender as System.Windows.Forms.TextBox).Text.Length;
        }

        /// <summary>
        /// Same empty result as the grid tab's Cancel: FQty 0 tells the caller nothing was chosen.
        /// </summary>
        private void btnCancelNewProd_Click(object sender, EventArgs e)
        {
            this.FLineCode = string.Empty;
            this.FItemCode = string.Empty;
            this.FDescription = string.Empty;
            this.FQty = 0;
            this.FNewProd = false;
            this.Close();
        }

        /// <summary>
        /// Takes the fields as typed, which are already upper-case, with quantity 1; FProdNo is not
        /// set.
        /// </summary>
        private void btnOkNewProd_Click(object sender, EventArgs e)
        {
            this.FLineCode = this.edNewLine.Text;
            this.FItemCode = this.edNewItem.Text;
            this.FDescription = this.edNewDescription.Text;
            this.FQty = 1;
            this.FNewProd = true;
            this.Close();
        }

        private void radButSelect_Click(object sender, EventArgs e)
        {
            this.tabContProdSel.SelectedIndex = 0;
        }

        private void radButCreate_Click(object sender, EventArgs e)
        {
            // Focus goes to the line field, the first field of a new product.
            this.tabContProdSel.SelectedIndex = 1;
            this.edNewLine.Focus();
        }

        private void radButDelete_Click(object sender, EventArgs e)
        {
            this.tabContProdSel.SelectedIndex = 2;
        }

        /// <summary>
        /// Gives the same empty result as Cancel.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.FLineCode = string.Empty;
            this.FItemCode = string.Empty;
            this.FDescription = string.Empty;
            this.FQty = 0;
            this.FNewProd = false;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.FLineCode = string.Empty;
            this.FItemCode = string.Empty;
            this.FDescription = string.Empty;
            this.FQty = 0;
            this.FNewProd = false;
            this.Close();
        }
               
  }
}
