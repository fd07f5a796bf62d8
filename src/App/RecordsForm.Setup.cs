using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading.Tasks;

namespace App
{
    public sealed partial class RecordsForm
    {
        private HubClient _hubClient;
        private ReaderService _readerService;
        private ReaderMonitor _readerMonitor;

        /// <summary>
        /// Connects to the hub that the settings name, then sends the version check. _hubClient
        /// stays null until the connection is made, so PollClockAsync sends nothing before then.
        /// </summary>
        private async Task StartupAsync()
        {
            HubClient client = new HubClient();
            await client.ConnectAsync(global::WebInfo.Properties.Settings.Default.HubHost, global::WebInfo.Properties.Settings.Default.HubPort);
            _hubClient = client;
            RefreshVersionCheck();
        }

        /// <summary>
        /// Runs on a thread-pool thread. The clock task is not awaited, so a failed send only
        /// leaves the minute to be redrawn on the next tick.
        /// </summary>
        private void OnIdleTick(object state)
        {
            idlecounter = DateTime.Now;
            _ = PollClockAsync();
        }

        private async Task InitializeViewAsync()
        {
            ClearDetailPanels();
            await PollClockAsync();
        }

        private void ApplySettings()
        {
            lblDebug1.Visible = ShowDebug;
            lblDebug2.Visible = ShowDebug;
        }

        private void InitializeReader()
        {
            FlexCardCtrl = _readerMonitor.Reader;
            FlexCardCtrl.Name = "FlexCardCtrl";
            Controls.Add(FlexCardCtrl);
        }

        /// <summary>
        /// MessageTimer's callback: ends the timed message, so the empty request that follows is
        /// no longer dropped and hides the label.
        /// </summary>
        private void HideStatusMessage(object state)
        {
            messageTimerActive = false;
            ShowStatusMessage(string.Empty, 0);
        }

        /// <summary>
        /// Fills the rows that LoadLedgerGrid added, one ledger entry a row in list order, with
        /// every field after percd.
        /// </summary>
        private void UpdateLedgerSummary()
        {
            FillRows(_StudLedgers, ledger => new object[] { ledger.date, ledger.docno, ledger.doctype, ledger.amount, ledger.balance, ledger.partname });
        }

        /// <summary>
        /// Fills the rows that LoadGradeGrid added: code and name (the headers that LoadClassGrid
        /// shares), then grade, units and remark.
        /// </summary>
        private void UpdateGradeSummary()
        {
            FillRows(_Grades, grade => new object[] { grade.code, grade.name, grade.grade, grade.units, grade.remark });
        }

        /// <summary>
        /// The grids add no more rows than there are records, so every row has its record.
        /// </summary>
        private void FillRows<T>(List<T> records, Func<T, object[]> cells)
        {
            for (int i = 0; i < gridRecords.RowCount; i++)
            {
                gridRecords.Rows[i].SetValues(cells(records[i]));
            }
        }

        private static string FormatClassCode(string classCode)
        {
            return classCode.Trim();
        }

        /// <summary>
        /// One receipt page: the title, the student's code and name, then a line for each ledger
        /// entry.
        /// </summary>
        private void OnPrintPage(object sender, PrintPageEventArgs e)
        {
            List<string> lines = new List<string> { StringTables.AppTitle, CurrentStudent.Code, CurrentStudent.Name };
            foreach (StudLedger ledger in _StudLedgers)
            {
                lines.Add(string.Join(" ", ledger.date, ledger.docno, ledger.partname, ledger.amount, ledger.balance));
            }
            float y = e.MarginBounds.Top;
            foreach (string line in lines)
            {
                e.Graphics.DrawString(line, Font, Brushes.Black, e.MarginBounds.Left, y);
                y += Font.GetHeight(e.Graphics);
            }
        }
    }
}
