using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Symbol.Barcode;
using BC_frmShowMessage;

namespace BC_frmScanMain
{
	/// <summary>
	/// Messages, scaling and the barcode reader plumbing of the main form.
	/// </summary>
	public partial class FrmScanMain
	{
		private SizeF FAppliedScale = new SizeF(1F, 1F);

		/// <summary>
		/// Shows an information message with an OK button. Also the target of UpdateUIDelegate.
		/// </summary>
		private void ShowMessage(string pMessage, string pHeader)
		{
			ShowMessage(pMessage, pHeader, MessageTypeEnum.MsgInformation);
		}

		/// <summary>
		/// Shows a message and returns the button chosen: Yes or No for a question, else OK.
		/// </summary>
		private mrResult ShowMessage(string pMessage, string pHeader, MessageTypeEnum pType)
		{
			mrResult lButtons = pType == MessageTypeEnum.MsgQuestion ? (mrResult.mrYes | mrResult.mrNo) : mrResult.mrOk;
			using (frmShowMessage lFrmMessage = new frmShowMessage(pHeader, pMessage == null ? "" : pMessage, pType, lButtons))
			{
				lFrmMessage.ShowDialog(this);
				return lFrmMessage.FSelectResult;
			}
		}

		/// <summary>
		/// The pages are laid out for resWidthReference x resHeightReference. Rescales the children of
		/// pControl to its present client size and ends the initial-scale state.
		/// </summary>
		private void Scale(Control pControl)
		{
			SizeF lScale = new SizeF((float)pControl.ClientSize.Width / resWidthReference, (float)pControl.ClientSize.Height / resHeightReference);
			if (lScale.Width > 0 && lScale.Height > 0 && lScale != FAppliedScale)
			{
				SizeF lFactor = new SizeF(lScale.Width / FAppliedScale.Width, lScale.Height / FAppliedScale.Height);
				foreach (Control lChild in pControl.Controls)
					lChild.Scale(lFactor);
				FAppliedScale = lScale;
			}
			bSkipMaxLen = false;
			bInitialScale = false;
		}

		/// <summary>
		/// Mono's DataGrid fails when the empty table it shows gets its first row: it throws inside the
		/// table's change notice (the DataView drops the exception), keeps no row for it, and from then
		/// on ignores every change of its current row (a click, Select, CurrentRowIndex). The grid is
		/// unbound while that first row comes and bound again once it is in.
		/// </summary>
		private static void UnbindWhileFirstRowComes(DataGrid pGrid, DataTable pTable)
		{
			object lSource = null;
			pTable.RowChanging += delegate(object sender, DataRowChangeEventArgs e)
			{
				if (e.Action == DataRowAction.Add && pTable.Rows.Count == 0 && pGrid.DataSource != null)
				{
					lSource = pGrid.DataSource;
					pGrid.DataSource = null;
				}
			};
			pTable.RowChanged += delegate(object sender, DataRowChangeEventArgs e)
			{
				if (lSource != null)
				{
					pGrid.DataSource = lSource;
					lSource = null;
				}
			};
		}

		/// <summary>
		/// Gives a grid the device's read-only DataGrid under Mono, once it has its list and its style.
		/// Mono's DataGrid keeps a new row, which ends the program when the grid takes the focus while
		/// its list is empty; sorts its list on a header click; and draws an edit box over the current
		/// cell that keeps the text it was given. It looks the table style up by the name of the grid's
		/// list, which for a BindingSource is its row type's name, not the table's; and it shows a column
		/// left at width -1 at the default width, where the device hides it. The grid also gets its
		/// guard for the first row of its empty table (UnbindWhileFirstRowComes).
		/// </summary>
		private static void SetUpDeviceGrid(DataGrid pGrid)
		{
			pGrid.ReadOnly = true;
			pGrid.AllowSorting = false;
			// The style is changed while the grid is unbound: a bound grid that finds its style fills
			// in the default widths and the columns the style leaves out.
			object lList = pGrid.DataSource;
			pGrid.DataSource = null;
			BindingSource lSource = lList as BindingSource;
			DataTable lTable = (DataTable)(lSource != null ? lSource.DataSource : lList);
			if (lSource != null)
				lSource.AllowNew = false;
			else
				lTable.DefaultView.AllowNew = false;
			UnbindWhileFirstRowComes(pGrid, lTable);
			foreach (DataGridTableStyle lStyle in pGrid.TableStyles)
			{
				foreach (DataGridColumnStyle lColumn in lStyle.GridColumnStyles)
				{
					if (lColumn.Width < 0)
						lColumn.Width = 0;
					if (lColumn is DataGridTextBoxColumn)
						((DataGridTextBoxColumn)lColumn).TextBox.VisibleChanged += delegate(object sender, EventArgs e) { ((Control)sender).Visible = false; };
				}
				if (lSource != null)
					lStyle.MappingName = ((ITypedList)lSource).GetListName(null);
			}
			pGrid.DataSource = lList;
		}

		/// <summary>
		/// Creates the reader and its data once, and attaches the read notification.
		/// </summary>
		private void InitReader()
		{
			if (MyReader != null)
				return;
			MyReader = new Reader();
			MyReaderData = new ReaderData();
			MyEventHandler = new EventHandler(MyReader_ReadNotify);
			MyReader.ReadNotify += MyEventHandler;
			IsReadNotificationAttached = true;
		}

		private void StopRead()
		{
			if (MyReader != null)
				MyReader.CancelRead();
		}

		/// <summary>
		/// Arms one read while scanning is enabled.
		/// </summary>
		private void RestartRead()
		{
			if (!FScanEnabled)
				return;
			InitReader();
			MyReader.Read(MyReaderData);
		}

		/// <summary>
		/// Comes on the reader's thread; the barcode is handled on the UI thread.
		/// </summary>
		private void MyReader_ReadNotify(object sender, EventArgs e)
		{
			ReaderData lData = MyReader.GetNextReaderData();
			if (lData != null && !IsDisposed)
				BeginInvoke(new Action<ReaderData>(HandleData), lData);
		}
	}
}
