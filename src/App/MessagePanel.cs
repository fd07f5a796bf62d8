/*
 * Shows one text label and one picture in a WinForms user control. Each setter appends a suffix
 * from the resource tables to its input, stores the result and pushes it into the matching child
 * control. Reset clears both through those same setters.
 */
namespace App {
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;

    using WebInfo;
    
    
    public sealed partial class MessagePanel : System.Windows.Forms.UserControl {
        private string message;
        
        private string imagePath;
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.Label messageLabel;
        
        private System.Windows.Forms.PictureBox pictureBox;
        
        private System.Action clickPicture;

        public MessagePanel() {
            this.InitializeComponent();
        }
        
        public System.Action ClickPicture {
            get {
                return this.clickPicture;
            }
            set {
                this.clickPicture = value;
            }
        }

        public string GetMessage() {
            return this.message;
        }

        /// <summary>
        /// Null, empty or whitespace-only input becomes "" in both the field and the label. Any
        /// other input gets the ResourceStore text at the offset read from ResourceLoader at 2788
        /// appended, so GetMessage returns the suffixed text, not the raw argument.
        /// </summary>
        public void SetMessage(string value) {
            this.message = value;
            this.messageLabel.Text = this.message = (!string.IsNullOrWhiteSpace(value) ? string.Concat(value, ResourceStore.GetString(ResourceLoader.ReadInt(2788))) : "");
        }

        public string GetImagePath() {
            return this.imagePath;
        }

        /// <summary>
        /// Uses the same blank rule as SetMessage, with the suffix offset read at 2792. The stored
        /// path, empty or suffixed, is exactly what PictureLoader.SetImage receives.
        /// </summary>
        public void SetImagePath(string value) {
            PictureLoader.SetImage(this.pictureBox, this.imagePath = (!string.IsNullOrWhiteSpace(value) ? string.Concat(value, ResourceStore.GetString(ResourceLoader.ReadInt(2792))) : ""));
        }
        
        /// <summary>
        /// Empties the card: no message and no picture.
        /// </summary>
        public void Reset() {
            this.SetMessage(string.Empty);
            this.SetImagePath(string.Empty);
        }
        
        /// <summary>
        /// 使用由设计器用到的资源清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
