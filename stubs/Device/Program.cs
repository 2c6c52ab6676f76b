// Stands in for the Android device, which can't be had here: it launches MainActivity, then reads
// "tap <id>" (click a view) and "set <id> <n>" (turn a number picker) lines from standard input.
using System;
using System.Reflection;
using Android.App;
using Android.Views;
using Android.Widget;

namespace SoG_Generator.Device
{
    public static class Program
    {
        public static void Main()
        {
            var activity = new MainActivity();
            new Instrumentation().CallActivityOnCreate(activity, null);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                FieldInfo id = words.Length > 1 ? typeof(Resource.Id).GetField(words[1]) : null;
                if (id == null)
                {
                    Console.WriteLine("Unknown view: " + line);
                }
                else if (words[0] == "set")
                {
                    activity.FindViewById<NumberPicker>((int)id.GetValue(null)).Value = int.Parse(words[2]);
                }
                else
                {
                    activity.FindViewById<View>((int)id.GetValue(null)).PerformClick();
                }
            }
        }
    }
}
