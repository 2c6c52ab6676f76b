// Stands in for Mono.Android, which no registry here serves: layouts inflate from Resources/, dialogs print.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.Content
{
    public class Context
    {
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
    }

    public class Activity : Content.Context
    {
        private readonly Dictionary<int, View> views = new Dictionary<int, View>();

        /// <summary>
        /// This is empty here, whereas Android's Activity.OnCreate does framework setup that an
        /// override must reach by calling base.
        /// </summary>
        protected internal virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public void SetContentView(int layoutResID)
        {
            Type resource = GetType().Assembly.GetTypes().First(t => t.Name == "Resource");
            string layout = resource.GetNestedType("Layout").GetFields().First(f => (int)f.GetValue(null) == layoutResID).Name;
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
            Inflate(XElement.Load(Path.Combine(folder, "layout", layout + ".axml")), null, resource.GetNestedType("Id"), folder);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)views.GetValueOrDefault(id);
        }

        private void Inflate(XElement element, RadioGroup group, Type ids, string folder)
        {
            View view = (View)Activator.CreateInstance(typeof(View).Assembly.GetType("Android.Widget." + element.Name.LocalName) ?? typeof(View));
            foreach (XAttribute attribute in element.Attributes())
            {
                string value = attribute.Value;
                if (value.StartsWith("@+id/"))
                {
                    view.Id = (int)(ids.GetField(value.Substring(5)) ?? throw new InvalidDataException("No resource id " + value)).GetValue(null);
                    views[view.Id] = view;
                }
                else if (value.StartsWith("@drawable/") && !Directory.EnumerateFiles(Path.Combine(folder, "drawable")).Any(
                         f => Path.GetFileNameWithoutExtension(f).Equals(value.Substring(10), StringComparison.OrdinalIgnoreCase)))
                {
                    throw new FileNotFoundException("No drawable " + value);
                }
                else if (attribute.Name.LocalName == "text")
                {
                    ((TextView)view).Text = value;
                }
                else if (attribute.Name.LocalName == "checked")
                {
                    ((CompoundButton)view).Checked = bool.Parse(value);
                }
            }
            if (view is RadioButton button)
            {
                group.Add(button);
            }
            foreach (XElement child in element.Elements())
            {
                Inflate(child, view as RadioGroup ?? group, ids, folder);
            }
        }
    }

    public class Instrumentation
    {
        public void CallActivityOnCreate(Activity activity, Bundle icicle)
        {
            activity.OnCreate(icicle);
        }
    }

    public class AlertDialog
    {
        public class Builder
        {
            private string message;

            /// <summary>
            /// The context is ignored here; Android's builder uses it to create and theme the
            /// dialog.
            /// </summary>
            public Builder(Content.Context context)
            {
            }

            public Builder SetMessage(string message)
            {
                this.message = message;
                return this;
            }

            /// <summary>
            /// This writes the message to standard output and shows nothing, unlike Android, where
            /// Show puts the dialog on screen.
            /// </summary>
            public AlertDialog Show()
            {
                Console.WriteLine(message);
                return new AlertDialog();
            }
        }
    }
}
