// Stands in for Mono.Android, which no registry here serves: the views of the app's layout.
using System;
using System.Collections.Generic;
using Android.Views;

namespace Android.Views
{
    public class View
    {
        public int Id { get; set; }

        public event EventHandler Click;

        public virtual bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }
    }
}

namespace Android.Widget
{
    public class TextView : View
    {
        public string Text { get; set; }
    }

    public class Button : TextView
    {
    }

    public class CompoundButton : Button
    {
        public bool Checked { get; set; }

        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        internal virtual void Toggle()
        {
            Checked = !Checked;
        }
    }

    public class CheckBox : CompoundButton
    {
    }

    public class RadioButton : CompoundButton
    {
        internal RadioGroup Group;

        internal override void Toggle()
        {
            if (!Checked)
            {
                Group.Check(Id);
            }
        }
    }

    public class RadioGroup : View
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();

        public int CheckedRadioButtonId { get; private set; } = -1;

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public void ClearCheck()
        {
            Check(-1);
        }

        internal void Add(RadioButton button)
        {
            buttons.Add(button);
            button.Group = this;
            if (button.Checked)
            {
                CheckedRadioButtonId = button.Id;
            }
        }

        internal void Check(int id)
        {
            foreach (RadioButton button in buttons)
            {
                button.Checked = button.Id == id;
            }
            CheckedRadioButtonId = id;
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(id));
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(int checkedId)
            {
                CheckedId = checkedId;
            }

            public int CheckedId { get; }
        }
    }

    public class NumberPicker : View
    {
        private int value;

        public int MinValue { get; set; }
        public int MaxValue { get; set; }

        public int Value
        {
            get { return Math.Clamp(value, MinValue, MaxValue); }
            set { this.value = value; }
        }
    }

    public class ImageView : View
    {
    }

    public class TabHost : View
    {
        public void Setup()
        {
        }

        /// <summary>
        /// The tag is dropped here, while Android keeps it on the spec as the tab's tag.
        /// </summary>
        public TabSpec NewTabSpec(string tag)
        {
            return new TabSpec();
        }

        /// <summary>
        /// This does nothing here, whereas Android's TabHost adds the spec's indicator to the tab
        /// bar and shows its content when the tab is selected.
        /// </summary>
        public void AddTab(TabSpec tabSpec)
        {
        }

        public class TabSpec
        {
            public TabSpec SetIndicator(string label)
            {
                return this;
            }

            public TabSpec SetContent(int viewId)
            {
                return this;
            }
        }
    }
}
