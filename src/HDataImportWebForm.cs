using System.Windows.Forms;

namespace BatchFileGenerationTools
{
    /// <summary>
    /// 网银历史数据导入（FactoryForm代码1，与HDataForm同样作为标签页显示）
    /// </summary>
    public class HDataImportWebForm : Form
    {
        public HDataImportWebForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // HDataImportWebForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(799, 563);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HDataImportWebForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "网银历史数据导入";
            this.ResumeLayout(false);
        }
    }
}
