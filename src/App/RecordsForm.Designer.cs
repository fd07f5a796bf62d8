namespace App
{
    using System.Windows.Forms;

    public sealed partial class RecordsForm
    {
        /// <summary>
        /// Creates the form's controls. Their captions, sizes and places are stored data that this
        /// source does not hold, so none is set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerDetail = new System.Windows.Forms.Timer(this.components);
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.lblDebug1 = new Label();
            this.lblDebug2 = new Label();
            this.lblStatusMessage = new Label();
            this.txtDate = new TextBox();
            this.txtHour = new TextBox();
            this.txtMinute = new TextBox();
            this.txtCounter = new TextBox();
            this.panelStudent = new Panel();
            this.panelInfo = new Panel();
            this.panelDetail = new Panel();
            this.studentCard = new MessagePanel();
            this.label13 = new Label();
            this.lblInfo1 = new Label();
            this.lblInfo2 = new Label();
            this.label14 = new Label();
            this.lblInfo3 = new Label();
            this.label15 = new Label();
            this.lblInfo4 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.lblInfo5 = new Label();
            this.lblInfo6 = new Label();
            this.lblGridTitle = new Label();
            this.gridRecords = new DataGridView();
            this.flowActions = new FlowLayoutPanel();
            this.btnAction = new Button();
            this.SuspendLayout();
            this.label1.Name = "label1";
            this.label2.Name = "label2";
            this.label3.Name = "label3";
            this.label4.Name = "label4";
            this.label5.Name = "label5";
            this.label6.Name = "label6";
            this.label7.Name = "label7";
            this.label8.Name = "label8";
            this.label9.Name = "label9";
            this.label10.Name = "label10";
            this.label11.Name = "label11";
            this.label12.Name = "label12";
            this.panel1.Name = "panel1";
            this.pictureBox1.Name = "pictureBox1";
            this.lblDebug1.Name = "lblDebug1";
            this.lblDebug2.Name = "lblDebug2";
            this.lblStatusMessage.Name = "lblStatusMessage";
            this.txtDate.Name = "txtDate";
            this.txtHour.Name = "txtHour";
            this.txtMinute.Name = "txtMinute";
            this.txtCounter.Name = "txtCounter";
            this.panelStudent.Name = "panelStudent";
            this.panelInfo.Name = "panelInfo";
            this.panelDetail.Name = "panelDetail";
            this.studentCard.Name = "studentCard";
            this.label13.Name = "label13";
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo2.Name = "lblInfo2";
            this.label14.Name = "label14";
            this.lblInfo3.Name = "lblInfo3";
            this.label15.Name = "label15";
            this.lblInfo4.Name = "lblInfo4";
            this.label16.Name = "label16";
            this.label17.Name = "label17";
            this.label18.Name = "label18";
            this.lblInfo5.Name = "lblInfo5";
            this.lblInfo6.Name = "lblInfo6";
            this.lblGridTitle.Name = "lblGridTitle";
            this.gridRecords.Name = "gridRecords";
            this.flowActions.Name = "flowActions";
            this.btnAction.Name = "btnAction";
            this.gridRecords.AllowUserToAddRows = false;
            this.panelStudent.Controls.Add(this.studentCard);
            this.panelInfo.Controls.Add(this.label13);
            this.panelInfo.Controls.Add(this.lblInfo1);
            this.panelInfo.Controls.Add(this.lblInfo2);
            this.panelInfo.Controls.Add(this.label14);
            this.panelInfo.Controls.Add(this.lblInfo3);
            this.panelInfo.Controls.Add(this.label15);
            this.panelInfo.Controls.Add(this.lblInfo4);
            this.panelInfo.Controls.Add(this.label16);
            this.panelInfo.Controls.Add(this.label17);
            this.panelInfo.Controls.Add(this.label18);
            this.panelInfo.Controls.Add(this.lblInfo5);
            this.panelInfo.Controls.Add(this.lblInfo6);
            this.panelDetail.Controls.Add(this.lblGridTitle);
            this.panelDetail.Controls.Add(this.gridRecords);
            this.panelDetail.Controls.Add(this.flowActions);
            this.flowActions.Controls.Add(this.btnAction);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblDebug1);
            this.Controls.Add(this.lblDebug2);
            this.Controls.Add(this.lblStatusMessage);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.txtHour);
            this.Controls.Add(this.txtMinute);
            this.Controls.Add(this.txtCounter);
            this.Controls.Add(this.panelStudent);
            this.Controls.Add(this.panelInfo);
            this.Controls.Add(this.panelDetail);
            this.Name = "RecordsForm";
            this.ResumeLayout(false);
        }
    }
}
