/*
 * The arguments of a shadow-edge resize: the side being dragged.
 */
using System;

namespace NetDimension.WinForm.FormShadow
{
    class FormShadowResizeArgs : EventArgs
    {
        public FormShadowDockPositon Side { get; }

        public FormShadowResizeArgs(FormShadowDockPositon side)
        {
            Side = side;
        }
    }
}
