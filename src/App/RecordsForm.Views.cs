/*
 * Drives the form's visible views: a tagged status banner that can hide itself on a timer, a
 * student card with an on-demand photo download, three record grids, a clock readout, and a set of
 * requests sent through _hubClient. Several methods await SyncContext, the context captured in the
 * constructor, before they update controls. They share form fields: currentView records the last
 * requested view, visibleRows holds how many grid rows fit, and hh, mm and dd hold the last clock
 * values shown. Most methods are async void, so their callers continue without waiting; only
 * PollClockAsync and SaveRecordsAsync return a Task that can be awaited.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace App
{
    public sealed partial class RecordsForm : Form
    {
        /// <summary>
        /// Shows a status line whose leading characters act as a tag: the tag picks the banner
        /// colour and is cut off before display. A long enough duration also arms a timer that
        /// calls HideStatusMessage.
        /// </summary>
        private async void ShowStatusMessage(string message, int duration)
        {
            // An empty message is a request to hide the banner, and it is ignored while a hide
            // timer is pending. A non-empty message must reach past the resource offsets used
            // below, or Substring throws.
            if (messageTimerActive && message.Length == 0)
            {
                return;
            }
            await SyncContext;
            if (message.Length == 0)
            {
                // With no timer pending, an empty message only sets the banner visibility from the
                // resource flag and leaves its text as it was.
                lblStatusMessage.Visible = ResourceLoader.GetInt(4428) != 0;
                return;
            }
            // The slice at one resource offset and length is compared ordinally with a resource
            // string: a match gives a red banner, anything else green. The text shown is taken
            // from a third offset to the end, so the tag itself is not displayed.
            lblStatusMessage.BackColor = string.Equals(message.Substring(ResourceLoader.GetInt(4432), ResourceLoader.GetInt(4436)), ResourceStore.GetString(367)) ? Color.Red : Color.Green;
            lblStatusMessage.Text = message.Substring(ResourceLoader.GetInt(4440));
            lblStatusMessage.Visible = ResourceLoader.GetInt(4444) != 0;
            lblStatusMessage.BringToFront();
            // Refresh repaints the banner at once instead of waiting for the next paint cycle.
            lblStatusMessage.Refresh();
            // At or below the resource threshold, the message stays up with no timer, and
            // messageTimerActive keeps its previous value.
            if (duration > ResourceLoader.GetInt(4448))
            {
                messageTimerActive = ResourceLoader.GetInt(4452) != 0;
                // Keeping the timer in a field stops it from being collected before it fires.
                // HideStatusMessage runs on a thread-pool thread. The previous timer is disposed
                // so it cannot hide this newer message early.
                if (MessageTimer != null)
                {
                    MessageTimer.Dispose();
                }
                // dueTime is duration in milliseconds, so a duration of 3000 fires
                // HideStatusMessage about three seconds later. The period also comes from
                // ResourceLoader.
                MessageTimer = new System.Threading.Timer(HideStatusMessage, null, duration, ResourceLoader.GetInt(4456));
            }
        }

        /// <summary>
        /// Records the view, sets panelDetail visibility and sends a request built from a
        /// ResourceStore template and the current student's Id. Nothing here reads a result from
        /// the send.
        /// </summary>
        private async void RefreshStudentDetail()
        {
            currentView = ResourceLoader.GetInt(4476);
            panelDetail.Visible = ResourceLoader.GetInt(4480) != 0;
            await _hubClient.SendAsync(string.Format(ResourceStore.GetString(5771), CurrentStudent.Id), null, null, ResourceLoader.GetInt(4484));
        }

        /// <summary>
        /// Same sequence as RefreshStudentDetail, with its own view number and request template.
        /// </summary>
        private async void RefreshGradeDetail()
        {
            currentView = ResourceLoader.GetInt(4516);
            panelDetail.Visible = ResourceLoader.GetInt(4520) != 0;
            await _hubClient.SendAsync(string.Format(ResourceStore.GetString(5790), CurrentStudent.Id), null, null, ResourceLoader.GetInt(4524));
        }

        /// <summary>
        /// Same sequence again, with the schedule view number and template.
        /// </summary>
        private async void RefreshScheduleDetail()
        {
            currentView = ResourceLoader.GetInt(4556);
            panelDetail.Visible = ResourceLoader.GetInt(4560) != 0;
            await _hubClient.SendAsync(string.Format(ResourceStore.GetString(5813), CurrentStudent.Id), null, null, ResourceLoader.GetInt(4564));
        }

        /// <summary>
        /// Unlike the other refresh methods, this leaves currentView unchanged.
        /// RefreshBalanceFromServer starts only after this send completes, but it is async void and
        /// is not awaited.
        /// </summary>
        private async void RefreshHeaderDetail()
        {
            panelDetail.Visible = ResourceLoader.GetInt(4596) != 0;
            await _hubClient.SendAsync(ResourceStore.GetString(5832), null, null, ResourceLoader.GetInt(4600));
            RefreshBalanceFromServer();
        }

        /// <summary>
        /// Shows the name on the card, then shows the photo from the local folder or, when the file
        /// is absent, tries to fetch it.
        /// </summary>
        private async void ShowStudentCard()
        {
            await SyncContext;
            studentCard.Visible = ResourceLoader.GetInt(4640) != 0;
            panelStudent.Visible = ResourceLoader.GetInt(4644) != 0;
            // Debug labels and a debug status message appear in a debug build or when the
            // ShowDebug setting is on. The message goes through ShowStatusMessage, so it gets the
            // same tag handling.
            if (StringTables.IsDebugBuild || ShowDebug)
            {
                bool enabled = ResourceLoader.GetInt(4648) != 0;
                lblDebug2.Enabled = enabled;
                lblDebug1.Enabled = enabled;
                ShowStatusMessage(ResourceStore.GetString(5845), ResourceLoader.GetInt(4652));
            }
            panelDetail.Visible = ResourceLoader.GetInt(4656) != 0;
            panelInfo.Visible = ResourceLoader.GetInt(4660) != 0;
            currentView = ResourceLoader.GetInt(4664);
            studentCard.SetMessage(CurrentStudent.Name);
            // The local path is the configured folder, a separator string, and a name derived from
            // the student's Filename. The same separator is passed to the download.
            string photoPath = string.Concat(PhotoSettings.Folder, ResourceStore.GetString(5956), PhotoFiles.NameFor(CurrentStudent.Filename));
            if (File.Exists(photoPath))
            {
                studentCard.SetImagePath(photoPath);
                return;
            }
            // The card is cleared first so a previous student's photo does not stay visible while
            // the download runs or after it fails.
            studentCard.SetImagePath(string.Empty);
            // A student with no Filename has no photo to fetch, so the card stays blank.
            if (CurrentStudent.Filename.Length == 0)
            {
                return;
            }
            // Any exception from the download is swallowed by the empty catch, which leaves the
            // card blank with no message.
            try
            {
                // A non-empty result counts as success. The card then loads the local photoPath,
                // not the returned string.
                string result = await PhotoDownloader.DownloadAsync(PhotoSettings.Server, PhotoSettings.Share, Path.GetFileName(photoPath), PhotoSettings.Folder, ResourceStore.GetString(5956), StringTables.AppTitle, StringTables.InfoMessages[CurrentStudent.CardType], CurrentStudent.Photo);
                if (result.Length != 0)
                {
                    studentCard.SetImagePath(photoPath);
                }
            }
            catch
            {
            }
        }

        private async void RefreshBalanceFromServer()
        {
            await _hubClient.SendAsync(string.Format(ResourceStore.GetString(5965), CurrentStudent.Id), null, null, ResourceLoader.GetInt(4700));
        }

        private async void RefreshChargeDetail()
        {
            await _hubClient.SendAsync(string.Format(ResourceStore.GetString(5982), CurrentStudent.Id), null, null, ResourceLoader.GetInt(4732));
        }

        /// <summary>
        /// Rebuilds gridRecords for ledger data: the columns are replaced, one column is stretched
        /// to fill the width, and rows are added only while they fit.
        /// </summary>
        private async void LoadLedgerGrid()
        {
            await SyncContext;
            lblGridTitle.Text = ResourceStore.GetString(1554);
            lblGridTitle.Visible = ResourceLoader.GetInt(4776) != 0;
            gridRecords.Rows.Clear();
            gridRecords.Columns.Clear();
            gridRecords.Visible = ResourceLoader.GetInt(4780) != 0;
            gridRecords.Columns.AddRange(new DataGridViewColumn[]
            {
                new GridStyles.LeftTextColumn(ResourceStore.GetString(5993), ResourceLoader.GetInt(4792), (DataGridViewContentAlignment)ResourceLoader.GetInt(4796)),
                new GridStyles.LeftTextColumn(ResourceStore.GetString(6002), ResourceLoader.GetInt(4804), (DataGridViewContentAlignment)ResourceLoader.GetInt(4808)),
                new GridStyles.LeftTextColumn(ResourceStore.GetString(6025), ResourceLoader.GetInt(4816), (DataGridViewContentAlignment)ResourceLoader.GetInt(4820)),
                new GridStyles.LeftTextColumn(ResourceStore.GetString(6036), ResourceLoader.GetInt(4828), (DataGridViewContentAlignment)ResourceLoader.GetInt(4832)),
                new GridStyles.LeftTextColumn(ResourceStore.GetString(6047), ResourceLoader.GetInt(4840), (DataGridViewContentAlignment)ResourceLoader.GetInt(4844)),
                new GridStyles.LeftTextColumn(ResourceStore.GetString(6060), ResourceLoader.GetInt(4852), (DataGridViewContentAlignment)ResourceLoader.GetInt(4856))
            });
            // usedWidth sums the widths of columns in the resource-given state. This total
            // includes the column about to be resized, which is why that column's own width is
            // added back below.
            int usedWidth = gridRecords.Columns.GetColumnsWidth((DataGridViewElementStates)ResourceLoader.GetInt(4860));
            // Example: a grid 800 wide, usedWidth 700, a current column width of 100 and a margin
            // of 20 give 800 - 700 + 100 - 20 = 180. The columns then total 780, which is the grid
            // width less the margin.
            gridRecords.Columns[ResourceLoader.GetInt(4864)].Width = gridRecords.Width - usedWidth + gridRecords.Columns[ResourceLoader.GetInt(4868)].Width - ResourceLoader.GetInt(4872);
            foreach (StudLedger ledger in _StudLedgers)
            {
                // A blank row is added per ledger entry only while every row is still displayed.
                // The first row that fails to fit stays, and later entries add nothing.
                if (gridRecords.DisplayedRowCount(ResourceLoader.GetInt(4876) != 0) == gridRecords.RowCount)
                {
                    gridRecords.Rows.Add("", "", "", "", "");
                }
            }
            gridRecords.AutoSizeRowsMode = (DataGridViewAutoSizeRowsMode)ResourceLoader.GetInt(4904);
            // visibleRows is read after AutoSizeRowsMode changes, because row heights, and with
            // them the displayed count, can change.
            visibleRows = gridRecords.DisplayedRowCount(ResourceLoader.GetInt(4908) != 0);
            UpdateLedgerSummary();
        }

        private async void LoadGradeGrid()
        {
            await SyncContext;
            lblGridTitle.Text = ResourceStore.GetString(1518);
            lblGridTitle.Visible = ResourceLoader.GetInt(4940) != 0;
            gridRecords.Rows.Clear();
            gridRecords.Columns.Clear();
            gridRecords.Visible = ResourceLoader.GetInt(4944) != 0;
            // This early value is replaced at the end, once the rows are laid out.
            visibleRows = ResourceLoader.GetInt(4948);
            gridRecords.Columns.AddRange(new DataGridViewColumn[]
            {
                new GridStyles.LeftTextColumn(ResourceStore.GetString(6075), ResourceLoader.GetInt(4960), (DataGridViewContentAlignment)ResourceLoader.GetInt(4964)),
                new GridStyles.LeftTextColumn(ResourceStore.GetString(6090), ResourceLoader.GetInt(4972), (DataGridViewContentAlignment)ResourceLoader.GetInt(4976)),
                new GridStyles.LeftTextColumn(ResourceStore.GetString(6113), ResourceLoader.GetInt(4984), (DataGridViewContentAlignment)ResourceLoader.GetInt(4988)),
                new GridStyles.LeftTextColumn(ResourceStore.GetString(6124), ResourceLoader.GetInt(4996), (DataGridViewContentAlignment)ResourceLoader.GetInt(5000)),
                new GridStyles.LeftTextColumn(ResourceStore.GetString(6135), ResourceLoader.GetInt(5008), (DataGridViewContentAlignment)ResourceLoader.GetInt(5012))
            });
            int usedWidth = gridRecords.Columns.GetColumnsWidth((DataGridViewElementStates)ResourceLoader.GetInt(5016));
            gridRecords.Columns[ResourceLoader.GetInt(5020)].Width = gridRecords.Width - usedWidth + gridRecords.Columns[ResourceLoader.GetInt(5024)].Width - ResourceLoader.GetInt(5028);
            foreach (GradeRec grade in _Grades)
            {
                if (gridRecords.DisplayedRowCount(ResourceLoader.GetInt(5032) != 0) == gridRecords.RowCount)
                {
                    gridRecords.Rows.Add("", "", "", "", "");
                }
            }
            gridRecords.AutoSizeRowsMode = (DataGridViewAutoSizeRowsMode)ResourceLoader.GetInt(5060);
            visibleRows = gridRecords.DisplayedRowCount(ResourceLoader.GetInt(5064) != 0);
            UpdateGradeSummary();
        }

        /// <summary>
        /// Unlike the other two grids, this one writes real values: each schedule gets one main row
        /// plus a continuation row for each further piece of its ScheduleName.
        /// </summary>
        private async void LoadClassGrid()
        {
            await SyncContext;
            lblGridTitle.Text = ResourceStore.GetString(1404);
            lblGridTitle.Visible = ResourceLoader.GetInt(5096) != 0;
            gridRecords.Rows.Clear();
            gridRecords.Columns.Clear();
            gridRecords.Visible = ResourceLoader.GetInt(5100) != 0;
            gridRecords.Columns.AddRange(new DataGridViewColumn[]
            {
                new GridStyles.LeftTextColumn(ResourceStore.GetString(6148), ResourceLoader.GetInt(5112), (DataGridViewContentAlignment)ResourceLoader.GetInt(5116)),
                new GridStyles.LeftTextColumn(ResourceStore.GetString(6075), ResourceLoader.GetInt(5124), (DataGridViewContentAlignment)ResourceLoader.GetInt(5128)),
                new GridStyles.LeftTextColumn(ResourceStore.GetString(6090), ResourceLoader.GetInt(5136), (DataGridViewContentAlignment)ResourceLoader.GetInt(5140)),
                new GridStyles.LeftTextColumn(ResourceStore.GetString(6157), ResourceLoader.GetInt(5148), (DataGridViewContentAlignment)ResourceLoader.GetInt(5152)),
                new GridStyles.LeftTextColumn(ResourceStore.GetString(2208), ResourceLoader.GetInt(5160), (DataGridViewContentAlignment)ResourceLoader.GetInt(5164))
            });
            int usedWidth = gridRecords.Columns.GetColumnsWidth((DataGridViewElementStates)ResourceLoader.GetInt(5168));
            gridRecords.Columns[ResourceLoader.GetInt(5172)].Width = gridRecords.Width - usedWidth + gridRecords.Columns[ResourceLoader.GetInt(5176)].Width - ResourceLoader.GetInt(5180);
            foreach (ClassSchedRec schedule in _ClassSched)
            {
                // ScheduleName is split on one resource character. A name without that character
                // yields a single piece, so only the main row is added.
                string[] lines = schedule.ScheduleName.Split(new char[] { (char)ResourceLoader.GetInt(5192) });
                // Subject and call name appear only on the main row, which also holds the class
                // code passed through FormatClassCode.
                gridRecords.Rows.Add(FormatClassCode(schedule.ClassCd), schedule.SubjCode, schedule.SubjName, lines[ResourceLoader.GetInt(5216)], schedule.CallNm);
                for (int i = ResourceLoader.GetInt(5224); i < lines.Length; i += ResourceLoader.GetInt(5256))
                {
                    // The Trim argument is a new array of '\0' characters sized by the resource.
                    // If that array is empty, Trim strips white space instead.
                    gridRecords.Rows.Add(string.Empty, string.Empty, string.Empty, lines[i].Trim(new char[ResourceLoader.GetInt(5248)]), string.Empty);
                }
            }
            gridRecords.AutoSizeRowsMode = (DataGridViewAutoSizeRowsMode)ResourceLoader.GetInt(5260);
            gridRecords.SelectionMode = (DataGridViewSelectionMode)ResourceLoader.GetInt(5264);
            // CurrentCell is null when the grid has no rows, so the selection is set only when a
            // cell exists.
            if (gridRecords.CurrentCell != null)
            {
                gridRecords.CurrentCell.Selected = ResourceLoader.GetInt(5268) != 0;
            }
        }

        /// <summary>
        /// Rewrites the clock from idlecounter only when its minute changes. The comparisons with
        /// hh and dd keep the hour and the date from being rewritten needlessly.
        /// </summary>
        private async Task PollClockAsync()
        {
            // The method returns before awaiting SyncContext, so an unchanged minute does no UI
            // work.
            if (idlecounter.Minute == mm)
            {
                return;
            }
            await SyncContext;
            int hour = idlecounter.Hour;
            if (hour != hh)
            {
                hh = hour;
                // Resource thresholds map the hour into a display range: hours above the first
                // threshold have another resource value subtracted, hour 0 becomes a resource
                // value, and other hours show unchanged.
                int displayHour = hour <= ResourceLoader.GetInt(5360) ? (hour == 0 ? ResourceLoader.GetInt(5368) : hour) : hour - ResourceLoader.GetInt(5364);
                txtHour.Text = displayHour.ToString();
                // Each hour change also sends a message when _hubClient exists. The clock still
                // updates without it.
                if (_hubClient != null)
                {
                    await _hubClient.SendAsync(ResourceStore.GetString(6174), null, null, ResourceLoader.GetInt(5372));
                }
            }
            mm = idlecounter.Minute;
            // The minute is padded to a resource width. The suffix is chosen by comparing the
            // current hour with a threshold, and this happens even when the hour did not change.
            txtMinute.Text = mm.ToString().PadLeft(ResourceLoader.GetInt(5388), (char)ResourceLoader.GetInt(5392)) + (hour < ResourceLoader.GetInt(5396) ? ResourceStore.GetString(6192) : ResourceStore.GetString(6185));
            if (idlecounter.Day != dd)
            {
                dd = idlecounter.Day;
                txtDate.Text = ClockText.FormatDate(idlecounter);
            }
        }

        /// <summary>
        /// Returns the form to its empty state: hides the banner and panels, stops timerDetail,
        /// resets the card, and blanks the title and info labels.
        /// </summary>
        private async void ClearDetailPanels()
        {
            await SyncContext;
            lblStatusMessage.Text = string.Empty;
            lblStatusMessage.Visible = ResourceLoader.GetInt(5428) != 0;
            timerDetail.Enabled = ResourceLoader.GetInt(5432) != 0;
            panelDetail.Visible = ResourceLoader.GetInt(5436) != 0;
            panelInfo.Visible = ResourceLoader.GetInt(5440) != 0;
            studentCard.Reset();
            studentCard.Visible = panelStudent.Visible = lblGridTitle.Visible = ResourceLoader.GetInt(5444) != 0;
            lblGridTitle.Text = lblInfo4.Text = lblInfo1.Text = lblInfo3.Text = lblInfo2.Text = lblInfo6.Text = lblInfo5.Text = string.Empty;
            gridRecords.Visible = ResourceLoader.GetInt(5448) != 0;
            flowActions.Visible = ResourceLoader.GetInt(5452) != 0;
            btnAction.Visible = ResourceLoader.GetInt(5456) != 0;
        }

        /// <summary>
        /// The id in this request is a fixed resource value, not the current student's.
        /// </summary>
        private async void RefreshVersionCheck()
        {
            int id = ResourceLoader.GetInt(5512);
            await _hubClient.SendAsync(string.Format(ResourceStore.GetString(6199), id), null, null, ResourceLoader.GetInt(5516));
        }

        /// <summary>
        /// Because this returns a Task, callers can await the send and observe its exceptions.
        /// </summary>
        private async Task SaveRecordsAsync()
        {
            await _hubClient.SendAsync(ResourceStore.GetString(6750), null, null, ResourceLoader.GetInt(5984));
        }

        /// <summary>
        /// Taking object lets it fit a callback signature. The argument must be a TimedStatusPanel,
        /// or the cast throws InvalidCastException.
        /// </summary>
        private async void SendAccessLog(object logArgs)
        {
            TimedStatusPanel logEntry = (TimedStatusPanel)logArgs;
            // Once logCounter exceeds the resource limit, a fixed status text is shown and nothing
            // is sent.
            if (logCounter > ResourceLoader.GetInt(6016))
            {
                lblStatusMessage.Text = ResourceStore.GetString(6765);
                lblStatusMessage.Visible = ResourceLoader.GetInt(6020) != 0;
                return;
            }
            // The six values fill the template in order: start value, start label, end label, end
            // value, student Id and CardType.
            await _hubClient.SendAsync(string.Format(ResourceStore.GetString(6886), new object[]
            {
                logEntry.StartValue(),
                logEntry.StartLabel(),
                logEntry.EndLabel(),
                logEntry.EndValue(),
                CurrentStudent.Id,
                CurrentStudent.CardType
            }), null, null, ResourceLoader.GetInt(6052));
        }

        private async void SyncPaymentStatus()
        {
            // The request is sent only when the flag named by the resource string is enabled, and
            // it carries the current logCounter.
            if (!FeatureFlags.IsEnabled(ResourceStore.GetString(6943)))
            {
                return;
            }
            await _hubClient.SendAsync(string.Format(ResourceStore.GetString(6994), CurrentStudent.Id.ToString(), logCounter), null, null, ResourceLoader.GetInt(6084));
        }
    }
}
