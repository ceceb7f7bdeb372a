/*
 * Builds a Yes/No dialog over a grid of the picking lines that were picked short. The constructor
 * lays out the designer controls, copies the short lines from the picking table into a separate
 * table bound to dbGridShort, and then sets the question through ShowPartialPickingDescription.
 * That property's setter is the only place that writes the form title and the question label, so
 * changing it rewrites both together. The dialog works on its own copy of the lines, and the
 * picking table passed in is only read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BC_frmShowPickItemsBO
{
    /// <summary>
    /// Lists the picking lines picked short (QTY_PICK below QTY) and asks a Yes/No question about
    /// them. ShowDialog returns DialogResult.Yes or DialogResult.No. The same form may be shown
    /// twice: first to confirm closing a partial picking, then to ask for a back order.
    /// </summary>
    public class frmShowPickingBO : System.Windows.Forms.Form
    {
        #region Variables

        private const string QUESTION_PARTIAL = "Some products are not fully picked. Close the picking anyway?";
        private const string QUESTION_BO = "Create a back order for the quantities not picked?";

        private bool FShowPartialPickingDescription = true;

        #endregion

        public frmShowPickingBO(PelbeTor.dm.dmScan.UpcPickingDetailDataTable pTable)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // InitShowGrid binds dbGridShort, so it must run after InitializeComponent has created
            // the grid.
            InitShowGrid(pTable);
            // Going through the property, not just the field, replaces the designer's placeholder
            // label text "Question" with the real question.
            ShowPartialPickingDescription = true;
        }

        /// <summary>
        /// True asks whether to close a picking that is partly picked (No goes back to picking);
        /// false asks whether to create a back order for what was not picked (No closes without
        /// one). It may be changed between two ShowDialog calls.
        /// </summary>
        public bool ShowPartialPickingDescription
        {
            get
            {
                return FShowPartialPickingDescription;
            }
            set
            {
                FShowPartialPickingDescription = value;
                // Title and question are always set as a pair, so the two texts never disagree.
                if (value)
                {
                    this.Text = "Partial Picking";
                    labQuestion.Text = QUESTION_PARTIAL;
                }
                else
                {
                    this.Text = "Back Order";
                    labQuestion.Text = QUESTION_BO;
                }
            }
        }

        #region Initialisation

        /// <summary>
        /// Copies the short lines into a table of their own: line, product, ordered, picked and
        /// missing quantity. An empty quantity counts as 0.
        /// </summary>
        private void InitShowGrid(PelbeTor.dm.dmScan.UpcPickingDetailDataTable pTable)
        {
            DataTable vShort = new DataTable("ShortLines");
            vShort.Columns.Add("LINE_CODE", typeof(string));
            vShort.Columns.Add("ITEM_CODE", typeof(string));
            vShort.Columns.Add("QTY", typeof(int));
            vShort.Columns.Add("QTY_PICK", typeof(int));
            vShort.Columns.Add("QTY_SHORT", typeof(int));

            if (pTable != null)
            {
                foreach (DataRow vRow in pTable.Rows)
                {
                    // Reading field values of a deleted row throws
                    // DeletedRowInaccessibleException, so such rows are skipped.
                    if (vRow.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    int vQty = QtyValue(vRow["QTY"]);
                    int vQtyPick = QtyValue(vRow["QTY_PICK"]);
                    // Example: QTY 5 and QTY_PICK 3 give a row with QTY_SHORT 2. QTY_PICK 6
                    // against QTY 5 adds no row. An empty QTY_PICK counts as 0, so QTY 4 gives a
                    // short of 4.
                    if (vQtyPick < vQty)
                    {
                        // Convert.ToString turns a DBNull code into an empty string, so a line
                        // without a code still gets a row.
                        vShort.Rows.Add(new object[] { Convert.ToString(vRow["LINE_CODE"]),
                                                       Convert.ToString(vRow["ITEM_CODE"]),
                                                       vQty,
                                                       vQtyPick,
                                                       vQty - vQtyPick });
                    }
                }
            }

            DataGridTableStyle vDgts = new DataGridTableStyle();
            // The style applies only when its MappingName equals the bound table's name
            // "ShortLines". Otherwise the grid shows default columns.
            vDgts.MappingName = vShort.TableName;
            vDgts.GridColumnStyles.Add(GridColumn("LINE_CODE", "Line", 34));
            vDgts.GridColumnStyles.Add(GridColumn("ITEM_CODE", "Item", 82));
            vDgts.GridColumnStyles.Add(GridColumn("QTY", "Ord", 36));
            vDgts.GridColumnStyles.Add(GridColumn("QTY_PICK", "Pick", 36));
            vDgts.GridColumnStyles.Add(GridColumn("QTY_SHORT", "Short", 40));
            // The column widths 34+82+36+36+40 add up to 228, which fits the 238-pixel client
            // width once the row headers are hidden.
            vDgts.RowHeadersVisible = false;

            // Clearing first leaves this style as the only one in the grid.
            dbGridShort.TableStyles.Clear();
            dbGridShort.TableStyles.Add(vDgts);
            dbGridShort.DataSource = vShort;
        }

        private static DataGridTextBoxColumn GridColumn(string pMappingName, string pHeader, int pWidth)
        {
            DataGridTextBoxColumn vColumn = new DataGridTextBoxColumn();
            vColumn.MappingName = pMappingName;
            vColumn.HeaderText = pHeader;
            vColumn.Width = pWidth;
            return vColumn;
        }

        private static int QtyValue(object pValue)
        {
            // A null or DBNull value counts as 0. Any other value goes through Convert.ToInt32,
            // which throws on text that is not a number.
            if ((pValue == null) || (pValue == DBNull.Value))
            {
                return 0;
            }
            return Convert.ToInt32(pValue);
        }

        #endregion

        #region Windows Stuff

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panQuestion = new System.Windows.Forms.Panel();
            this.labQuestion = new System.Windows.Forms.Label();
            this.panGrid = new System.Windows.Forms.Panel();
            this.dbGridShort = new System.Windows.Forms.DataGrid();
            this.panBtns = new System.Windows.Forms.Panel();
            this.btnNo = new System.Windows.Forms.Button();
            this.btnYes = new System.Windows.Forms.Button();
            this.panQuestion.SuspendLayout();
            this.panGrid.SuspendLayout();
            this.panBtns.SuspendLayout();
            this.SuspendLayout();
            // 
            // panQuestion
            // 
            this.panQuestion.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panQuestion.Controls.Add(this.labQuestion);
            this.panQuestion.Dock = System.Windows.Forms.DockStyle.Top;
            this.panQuestion.Location = new System.Drawing.Point(0, 0);
            this.panQuestion.Name = "panQuestion";
            this.panQuestion.Size = new System.Drawing.Size(238, 54);
            // 
            // labQuestion
            // 
            this.labQuestion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labQuestion.Location = new System.Drawing.Point(4, 5);
            this.labQuestion.Name = "labQuestion";
            this.labQuestion.Size = new System.Drawing.Size(230, 46);
            this.labQuestion.Text = "Question";
            this.labQuestion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panGrid
            // 
            this.panGrid.BackColor = System.Drawing.Color.White;
            this.panGrid.Controls.Add(this.dbGridShort);
            this.panGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panGrid.Location = new System.Drawing.Point(0, 54);
            this.panGrid.Name = "panGrid";
            this.panGrid.Size = new System.Drawing.Size(238, 171);
            // 
            // dbGridShort
            // 
            this.dbGridShort.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dbGridShort.CaptionVisible = false;
            this.dbGridShort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbGridShort.Location = new System.Drawing.Point(0, 0);
            this.dbGridShort.Name = "dbGridShort";
            this.dbGridShort.ReadOnly = true;
            this.dbGridShort.Size = new System.Drawing.Size(238, 171);
            this.dbGridShort.TabIndex = 20;
            // 
            // panBtns
            // 
            this.panBtns.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panBtns.Controls.Add(this.btnNo);
            this.panBtns.Controls.Add(this.btnYes);
            this.panBtns.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBtns.Location = new System.Drawing.Point(0, 225);
            this.panBtns.Name = "panBtns";
            this.panBtns.Size = new System.Drawing.Size(238, 33);
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(6, 6);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(72, 22);
            this.btnNo.TabIndex = 12;
            this.btnNo.Text = "No";
            // 
            // btnYes
            // 
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Location = new System.Drawing.Point(160, 6);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(72, 22);
            this.btnYes.TabIndex = 11;
            this.btnYes.Text = "Yes";
            // 
            // frmShowPickingBO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(238, 258);
            this.ControlBox = false;
            this.Controls.Add(this.panGrid);
            this.Controls.Add(this.panQuestion);
            this.Controls.Add(this.panBtns);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowPickingBO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Partial Picking";
            this.TopMost = true;
            this.panQuestion.ResumeLayout(false);
            this.panGrid.ResumeLayout(false);
            this.panBtns.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Form variables
        private System.Windows.Forms.Panel panQuestion;
        private System.Windows.Forms.Label labQuestion;
        private System.Windows.Forms.Panel panGrid;
        private System.Windows.Forms.DataGrid dbGridShort;
        private System.Windows.Forms.Panel panBtns;
        private System.Windows.Forms.Button btnNo;
        private System.Windows.Forms.Button btnYes;
        #endregion
    }
}
