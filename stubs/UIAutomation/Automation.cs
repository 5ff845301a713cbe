// Stand-in for Windows UI Automation (System.Windows.Automation), which Mono does not have. It
// reaches no other program's controls: an element stands for a window handle and has no
// children, so every search finds nothing and an element's state is its plain default.
using System;
using System.Collections;

namespace System.Windows.Automation
{
    public enum TreeScope { Element = 1, Children = 2, Descendants = 4, Subtree = 7 }

    public enum ToggleState { Off, On, Indeterminate }

    public class AutomationProperty
    {
        public string ProgrammaticName { get; set; }
    }

    public class AutomationPattern
    {
        public string ProgrammaticName { get; set; }
    }

    public class ControlType
    {
        public string ProgrammaticName { get; private set; }
        public static readonly ControlType Tree = new ControlType { ProgrammaticName = "ControlType.Tree" };
        public static readonly ControlType Edit = new ControlType { ProgrammaticName = "ControlType.Edit" };
        public static readonly ControlType CheckBox = new ControlType { ProgrammaticName = "ControlType.CheckBox" };
        public static readonly ControlType Text = new ControlType { ProgrammaticName = "ControlType.Text" };

        public override string ToString() => ProgrammaticName;
    }

    public class Condition
    {
    }

    public class PropertyCondition : Condition
    {
        public PropertyCondition(AutomationProperty property, object value)
        {
            Property = property;
            Value = value;
        }

        public AutomationProperty Property { get; }
        public object Value { get; }
    }

    public class AndCondition : Condition
    {
        public AndCondition(params Condition[] conditions)
        {
            Conditions = conditions;
        }

        public Condition[] Conditions { get; }
    }

    public class AutomationElementCollection : IEnumerable
    {
        public int Count => 0;

        public IEnumerator GetEnumerator() => new object[0].GetEnumerator();
    }

    public class AutomationElement
    {
        public static readonly AutomationProperty ControlTypeProperty = new AutomationProperty { ProgrammaticName = "AutomationElementIdentifiers.ControlTypeProperty" };
        public static readonly AutomationProperty NameProperty = new AutomationProperty { ProgrammaticName = "AutomationElementIdentifiers.NameProperty" };

        private AutomationElement(IntPtr handle)
        {
            Current = new AutomationElementInformation { NativeWindowHandle = handle.ToInt32(), IsEnabled = true, Name = "" };
        }

        public static AutomationElement FromHandle(IntPtr handle) => new AutomationElement(handle);

        public AutomationElementInformation Current { get; }

        public AutomationElement FindFirst(TreeScope scope, Condition condition) => null;

        public AutomationElementCollection FindAll(TreeScope scope, Condition condition) => new AutomationElementCollection();

        /// <summary> No control pattern is reachable, as on Windows for an element that lacks it. </summary>
        public object GetCurrentPattern(AutomationPattern pattern)
        {
            throw new InvalidOperationException("The element does not support " + pattern.ProgrammaticName);
        }

        public struct AutomationElementInformation
        {
            public string Name { get; set; }
            public bool IsEnabled { get; set; }
            public int NativeWindowHandle { get; set; }
        }
    }

    public class ValuePattern
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern { ProgrammaticName = "ValuePatternIdentifiers.Pattern" };
        public ValuePatternInformation Current { get; } = new ValuePatternInformation();

        public class ValuePatternInformation
        {
            public string Value { get; set; } = "";
        }
    }

    public class InvokePattern
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern { ProgrammaticName = "InvokePatternIdentifiers.Pattern" };

        public void Invoke()
        {
        }
    }

    public class TogglePattern
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern { ProgrammaticName = "TogglePatternIdentifiers.Pattern" };
        public TogglePatternInformation Current { get; } = new TogglePatternInformation();

        public void Toggle() => Current.ToggleState = Current.ToggleState == ToggleState.On ? ToggleState.Off : ToggleState.On;

        public class TogglePatternInformation
        {
            public ToggleState ToggleState { get; set; }
        }
    }
}
