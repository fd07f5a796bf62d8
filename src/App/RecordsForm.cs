/*
 * Declares the form's record types, state fields and controls, and builds the form. The
 * constructor fills the collections, creates the controls, captures SyncContext, applies colour
 * and printing settings, sets up the reader objects and finally arms IdleTimer. StartupAsync and
 * InitializeViewAsync are started without being awaited, so they run on while construction
 * continues.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using WebInfo;

namespace App
{
    public sealed partial class RecordsForm : Form
    {
        /// <summary>
        /// StudLedger is a class, but ClassSchedRec and GradeRec are structs. Reading an element
        /// from List&lt;GradeRec&gt; gives a copy, so list[i].field = value does not compile, and a
        /// change must replace the whole element.
        /// </summary>
        public class StudLedger
        {
            public string percd;
            public int date;
            public int docno;
            public byte doctype;
            public decimal amount;
            public decimal balance;
            public string partname;
        }

        public struct ClassSchedRec
        {
            public uint ClassId;
            public string ClassCd;
            public string SubjCode;
            public string SubjName;
            public string ScheduleName;
            public string CallNm;
        }

        public struct GradeRec
        {
            public string percd;
            public string code;
            public string name;
            public ushort grade;
            public ushort units;
            public byte remark;
            public byte prerem;
            public bool excavg;
        }

        /// <summary>
        /// Several view methods await this before they update controls.
        /// </summary>
        private readonly SynchronizationContext SyncContext;
        private AxGrFingerXLib.AxGrFingerXCtrl FlexCardCtrl;
        private List<byte[]> tmpFPList;
        bool ShowDebug, IdleMode;
        private System.Threading.Timer IdleTimer;
        /// <summary>
        /// Time source read by PollClockAsync, set to DateTime.Now during construction.
        /// </summary>
        DateTime idlecounter;
        /// <summary>
        /// The last day, hour and minute that PollClockAsync wrote, used to skip unchanged parts.
        /// </summary>
        int dd, hh, mm;
        bool exitingIdle;
        byte iclass, LibSrcType;
        /// <summary>
        /// Pending hide timer for the status banner. ShowStatusMessage disposes it before creating
        /// a replacement.
        /// </summary>
        private System.Threading.Timer MessageTimer;
        bool messageTimerActive;
        int currentView;
        int visibleRows;
        /// <summary>
        /// Marked volatile so each read sees the latest write from any thread. SendAccessLog
        /// compares it with a limit, and SyncPaymentStatus sends it.
        /// </summary>
        volatile ushort logCounter;
        uint current_view_id;
        byte[] current_tnc;
        SubRec CurrentStudent;
        ulong current_filesize;
        byte TrainingFile;
        bool ReceiptPrintingEnabled;
        string CurrentEnrStatFile;
        string CurrentEnrStatDocno;
        string CurrentEnrStatOID;
        PrintDocument pdOutput;
        PrintPreviewDialog _ppd;
        Dictionary<string, string> _SchoolInfo;
        List<StudLedger> _StudLedgers;
        List<GradeRec> _Grades;
        List<ClassSchedRec> _ClassSched;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer1;
        private Panel panelStudent;
        private Panel panelInfo;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label lblGridTitle;
        private System.Windows.Forms.Timer timerDetail;
        private Panel panelDetail;
        private Label label5;
        private Label label6;
        private Label lblDebug2;
        private Label lblDebug1;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label lblStatusMessage;
        private FlowLayoutPanel flowActions;
        private DataGridView gridRecords;
        private Label label10;
        private Button btnAction;
        private Panel panel1;
        private Label label11;
        private Label label12;
        private PictureBox pictureBox1;
        private Label label13;
        private Label lblInfo1;
        private Label lblInfo2;
        private Label label14;
        private Label lblInfo3;
        private Label label15;
        private Label lblInfo4;
        private MessagePanel studentCard;
        private TextBox txtDate;
        private TextBox txtMinute;
        private TextBox txtHour;
        private TextBox txtCounter;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label lblInfo5;
        private Label lblInfo6;

        public RecordsForm()
        {
            tmpFPList = new List<byte[]>();
            // The clock fields start from resource values, and PollClockAsync compares against
            // these on its first update.
            dd = ResourceLoader.GetInt(2708);
            hh = ResourceLoader.GetInt(2712);
            mm = ResourceLoader.GetInt(2716);
            currentView = ResourceLoader.GetInt(2720);
            CurrentEnrStatFile = string.Empty;
            CurrentEnrStatDocno = string.Empty;
            CurrentEnrStatOID = string.Empty;
            _SchoolInfo = new Dictionary<string, string>();
            _StudLedgers = new List<StudLedger>();
            _Grades = new List<GradeRec>();

            InitializeComponent();

            // Read after InitializeComponent: creating the first WinForms control installs a
            // WindowsFormsSynchronizationContext on this thread, so Current is that context here.
            SyncContext = SynchronizationContext.Current;
            idlecounter = DateTime.Now;
            // ConfigureAwait returns an awaitable that is discarded, so startup proceeds while the
            // constructor goes on.
            StartupAsync().ConfigureAwait(ResourceLoader.GetInt(2724) != 0);

            // FromHtml accepts a colour name or a #RRGGBB value. panelDetail is shaded from this
            // colour, so BackColor must be set first.
            BackColor = ColorTranslator.FromHtml(global::WebInfo.Properties.Settings.Default.BackColorName);
            panelDetail.BackColor = ColorTools.Shade(BackColor, ResourceLoader.GetInt(2728));
            ReceiptPrintingEnabled = global::WebInfo.Properties.Settings.Default.PrintReceipt;
            ShowDebug = global::WebInfo.Properties.Settings.Default.ShowDebug;

            // When receipt printing is off, pdOutput and _ppd stay null.
            if (ReceiptPrintingEnabled)
            {
                pdOutput = new PrintDocument();
                pdOutput.PrintPage += new PrintPageEventHandler(OnPrintPage);
                _ppd = new PrintPreviewDialog();
                _ppd.ClientSize = new System.Drawing.Size(ResourceLoader.GetInt(2732), ResourceLoader.GetInt(2736));
                _ppd.MinimumSize = new System.Drawing.Size(ResourceLoader.GetInt(2740), ResourceLoader.GetInt(2744));
                _ppd.Size = new System.Drawing.Size(ResourceLoader.GetInt(2748), ResourceLoader.GetInt(2752));
                _ppd.UseAntiAlias = ResourceLoader.GetInt(2756) != 0;
                _ppd.Name = ResourceStore.GetString(2154);
                _ppd.ShowInTaskbar = ResourceLoader.GetInt(2760) != 0;
            }

            _readerService = new ReaderService();
            // The monitor is built on the service's Source, and ApplySettings and InitializeReader
            // run only after both exist.
            _readerMonitor = new ReaderMonitor(((IReaderSource)_readerService).Source);
            ApplySettings();
            InitializeReader();
            InitializeViewAsync().ConfigureAwait(ResourceLoader.GetInt(2764) != 0);

            // The timer is created without a schedule, so it does not fire until Change sets its
            // due time and period from resources.
            IdleTimer = new System.Threading.Timer(OnIdleTick);
            IdleTimer.Change(ResourceLoader.GetInt(2768), ResourceLoader.GetInt(2772));
        }

        /// <summary>
        /// Releases designer components only when disposing is true, then lets Form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
