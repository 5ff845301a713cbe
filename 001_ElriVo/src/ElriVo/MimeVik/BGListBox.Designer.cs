namespace ElriVo.MimeVik
{
    partial class BGListBox
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
