namespace Sylabex.Teaching
{
    partial class VideoDirectory
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.videoList = new System.Windows.Forms.ListView();
            this.nameColumn = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // videoList
            // 
            this.videoList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumn});
            this.videoList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoList.FullRowSelect = true;
            this.videoList.Location = new System.Drawing.Point(0, 0);
            this.videoList.MultiSelect = false;
            this.videoList.Name = "videoList";
            this.videoList.Size = new System.Drawing.Size(800, 600);
            this.videoList.TabIndex = 0;
            this.videoList.UseCompatibleStateImageBehavior = false;
            this.videoList.View = System.Windows.Forms.View.Details;
            this.videoList.DoubleClick += new System.EventHandler(this.VideoList_DoubleClick);
            // 
            // nameColumn
            // 
            this.nameColumn.Text = "视频名称";
            this.nameColumn.Width = 600;
            // 
            // VideoDirectory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.videoList);
            this.Name = "VideoDirectory";
            this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "标准教学视频(双击播放)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VideoDirectory_FormClosing);
            this.Load += new System.EventHandler(this.VideoDirectory_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView videoList;
        private System.Windows.Forms.ColumnHeader nameColumn;
    }
}
