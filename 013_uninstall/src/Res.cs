using System.Drawing;

namespace uninstall
{
    /// <summary> 卸载窗体的图片（嵌入的 PNG）与文字 </summary>
    internal static class Res
    {
        private static Image Load(string name)
        {
            return Image.FromStream(typeof(Res).Assembly.GetManifestResourceStream("uninstall.Res." + name + ".png"));
        }

        internal static Image incorrect { get { return Load("incorrect"); } }
        internal static Image incorrect1 { get { return Load("incorrect1"); } }
        internal static Image incorrect2 { get { return Load("incorrect2"); } }
        internal static Image incorrect3 { get { return Load("incorrect3"); } }
        internal static Image ArroundR { get { return Load("ArroundR"); } }
        internal static Image ArroundR1 { get { return Load("ArroundR1"); } }
        internal static Image ArroundR2 { get { return Load("ArroundR2"); } }
        internal static Image ArroundS { get { return Load("ArroundS"); } }
        internal static Image install_background { get { return Load("install_background"); } }

        internal class Fz
        {
            public string Fz2 { get; set; }
        }

        /// <summary> 进度提示文字 </summary>
        internal static Fz getFzByTarget()
        {
            return new Fz { Fz2 = "正在卸载，请稍候……" };
        }
    }

    /// <summary> 卸载界面的显示参数 </summary>
    internal static class AppItem
    {
        /// <summary> 进度文字一行的宽度（像素） </summary>
        internal const int PerWith = 300;

        /// <summary> 关闭按钮的图片组 </summary>
        internal static string closeState = "close";
    }
}
