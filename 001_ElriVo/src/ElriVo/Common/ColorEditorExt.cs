/*
 * The colour editor that the controls' colour properties name for the designer.
 */
using System.Drawing.Design;

namespace System.ComponentModel.Design
{
    public class ColorEditorExt : ColorEditor
    {
    }
}
