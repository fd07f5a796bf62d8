namespace App {
    using System;
    using System.Windows.Forms;

    public sealed partial class MessagePanel {

        private void InitializeComponent() {
            this.messageLabel = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            this.messageLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.messageLabel.Name = "messageLabel";
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.Click += new System.EventHandler(this.pictureBox_Click);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.messageLabel);
            this.Name = "MessagePanel";
            this.ResumeLayout(false);
        }

        private void pictureBox_Click(object sender, EventArgs e) {
            if (this.clickPicture != null) {
                this.clickPicture();
            }
        }
    }
}
