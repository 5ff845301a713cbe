using System.Drawing;

namespace ElriVo.MimeVik.Toast
{
    /// <summary>
    /// Toast提示组件
    /// </summary>
    public class BGToast
    {
        /// <summary>
        /// 使用Image
        /// </summary>
        /// <param name="icon"></param>
        /// <param name="information"></param>
        public static void Show(Image icon, string information = "成功")
        {
            new BGToastItem(information, icon).Show();
        }

        /// <summary>
        /// 使用系统自带类型
        /// </summary>
        /// <param name="information"></param>
        /// <param name="toastType"></param>
        public static void Show(string information = "成功", ToastType toastType = ToastType.Success)
        {
            new BGToastItem(information, toastType).Show();
        }
    }


}
