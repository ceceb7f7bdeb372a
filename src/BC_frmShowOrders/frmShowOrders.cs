/*
 * Dialog that lists order rows for one reception batch in a read-only grid, with the batch number
 * and packing slip in its header. The constructor builds the controls, fills both labels and binds
 * the caller's table through a column style that hides two columns. Back closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using PelbeTor;

namespace BC_frmShowOrders
{
  //====================================
  public class frmShowOrders : System.Windows.Forms.Form
  //====================================
  {
    #region Global Variables
    private Panel panel15;
    private Button btnReturn;
    private Panel panel16;
    private DataGrid dbGridOrders;
    private Panel panel17;
    private Label labBatchNo;
    private Label labDelSlip;
    #endregion
    //----------------------------
    public frmShowOrders(PelbeTor.dm.dmScan.OrderSelectDataTable pOrdersTable, int pBatchNo, string pDelSlip)
    //----------------------------
    {
      // Must run first: the labels and grid it creates are used on the next lines.
      InitializeComponent();
      labBatchNo.Text = "Order(s) - Reception #" + Convert.ToString(pBatchNo);
      labDelSlip.Text = "Packing Slip " + pDelSlip;
      InitShowGrid(pOrdersTable);
    }
    #region Initialisation

    //-------------------
    private void InitShowGrid(PelbeTor.dm.dmScan.OrderSelectDataTable pOrdersTable)
    //-------------------
    {
      // set up the source with the new var table, having set up variable columns
      BindingSource vBSForOrders = new BindingSource();
      // The grid reads the caller's table through a BindingSource, so later changes to the table's
      // rows can show up in the grid.
      vBSForOrders.DataSource = pOrdersTable;
      dbGridOrders.DataSource = vBSForOrders;
      // Set up datagrid for variable columns.
      DataGridTableStyle vDgtsOrders = new DataGridTableStyle();
      // Each column except SELECTED and TOTAL_DOL gets a text box style; columns with no style are
      // not shown.
      foreach (DataColumn dc in pOrdersTable.Columns)
      {
        switch (dc.ColumnName)
        {
          case "SELECTED":
            //Don't shown on grid
            break;
          case "TOTAL_DOL":
            //Don't shown on grid
            break;
          default:
            DataGridTextBoxColumn vColStyle = new DataGridTextBoxColumn();
            vColStyle.MappingName = dc.ColumnName;
            vColStyle.HeaderText = dc.Caption;
            if (dc.MaxLength > 0)
            {
              // Width is three units per allowed character, so a MaxLength of 20 gives 60; columns
              // with no length limit (MaxLength -1 or 0) get 58.
              vColStyle.Width = dc.MaxLength * 3; // adjust width
            }
            else
            {
              vColStyle.Width = 58; //default width
            }
                vDgtsOrders.GridColumnStyles.Add(vColStyle);
              break;
        }

      }
      // The style only applies when its MappingName equals the bound table's name.
      vDgtsOrders.MappingName = pOrdersTable.TableName;

      // Clearing first leaves this style as the grid's only one.
      dbGridOrders.TableStyles.Clear();
      dbGridOrders.TableStyles.Add(vDgtsOrders);
    }
    #endregion

    #region Windows Stuff
    //-------------------
    private void InitializeComponent()
    //-------------------
    {
      
      this.panel15 = new System.Windows.Forms.Panel();
      this.btnReturn = new System.Windows.Forms.Button();
      this.panel16 = new System.Windows.Forms.Panel();
      this.dbGridOrders = new System.Windows.Forms.DataGrid();
      this.panel17 = new System.Windows.Forms.Panel();
      this.labBatchNo = new System.Windows.Forms.Label();
      this.labDelSlip = new System.Windows.Forms.Label();
      this.panel15.SuspendLayout();
      this.panel16.SuspendLayout();
      this.panel17.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel15
      // 
      this.panel15.Controls.Add(this.btnReturn);
      this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel15.Location = new System.Drawing.Point(0, 225);
      this.panel15.Name = "panel15";
      this.panel15.Size = new System.Drawing.Size(238, 33);
      // 
      // btnReturn
      // 
      this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnReturn.Location = new System.Drawing.Point(128, 6);
      this.btnReturn.Name = "btnReturn";
      this.btnReturn.Size = new System.Drawing.Size(100, 22);
      this.btnReturn.TabIndex = 60;
      this.btnReturn.Text = "Back";
      this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
      // 
      // panel16
      // 
      this.panel16.BackColor = System.Drawing.Color.White;
      this.panel16.Controls.Add(this.dbGridOrders);
      this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel16.Location = new System.Drawing.Point(0, 45);
      this.panel16.Name = "panel16";
      this.panel16.Size = new System.Drawing.Size(238, 180);
      // 
      // dbGridOrders
      // 
      this.dbGridOrders.BackgroundColor = System.Drawing.SystemColors.Control;
      this.dbGridOrders.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dbGridOrders.Location = new System.Drawing.Point(0, 0);
      this.dbGridOrders.Name = "dbGridOrders";
      this.dbGridOrders.Size = new System.Drawing.Size(238, 180);
      this.dbGridOrders.TabIndex = 21;
      
      // 
      // panel17
      // 
      this.panel17.Controls.Add(this.labBatchNo);
      this.panel17.Controls.Add(this.labDelSlip);
      this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel17.Location = new System.Drawing.Point(0, 0);
      this.panel17.Name = "panel17";
      this.panel17.Size = new System.Drawing.Size(238, 45);
      // 
      // labBatchNo
      // 
      this.labBatchNo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.labBatchNo.ForeColor = System.Drawing.Color.Black;
      this.labBatchNo.Location = new System.Drawing.Point(6, 5);
      this.labBatchNo.Name = "labBatchNo";
      this.labBatchNo.Size = new System.Drawing.Size(229, 18);
      this.labBatchNo.Text = "Order(s) - Reception #999";
      // 
      // labDelSlip
      // 
      this.labDelSlip.ForeColor = System.Drawing.Color.Black;
      this.labDelSlip.Location = new System.Drawing.Point(6, 25);
      this.labDelSlip.Name = "labDelSlip";
      this.labDelSlip.Size = new System.Drawing.Size(168, 17);
      this.labDelSlip.Text = "Packing Slip A9A9A9A9A9A";
      // 
      // frmShowOrders
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.ClientSize = new System.Drawing.Size(238, 258);
      this.Controls.Add(this.panel15);
      this.Controls.Add(this.panel16);
      this.Controls.Add(this.panel17);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmShowOrders";
      this.Text = "Information";
      this.TopMost = true;
      this.panel15.ResumeLayout(false);
      this.panel16.ResumeLayout(false);
      this.panel17.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    #region functions
    //--------------------------------
    private void btnReturn_Click(object sender, System.EventArgs e)
    //--------------------------------
    {
      // Closing only dismisses the dialog; the caller's table is not changed here.
      this.Close();
    }
    #endregion




  }
}
