/*
 * Internal handler signature taking sender and FormShadowResizeArgs.
 */
namespace NetDimension.WinForm.FormShadow
{
    delegate void FormShadowResizeEventHandler(object sender, FormShadowResizeArgs args);
}
