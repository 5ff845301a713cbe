/*
 * Two is 0 and Three is 1, so each value equals the grade minus two.
 */
namespace ElriVo.MimeVik.Buttons
{
    public enum ButtonGrade
    {
        Two = 0, //二级菜单，点击之后跳转至第三级
        Three = 1,   //终极菜单 跳转至页面
    }
}
