/*
 * Holds the internal string constant CLASS_NAME for the form-shadow namespace.
 */
using System;

namespace NetDimension.WinForm.FormShadow
{
    static class CONSTS
    {

        internal const String CLASS_NAME = "NetDimensionFormShadowWindow";

    }
}
