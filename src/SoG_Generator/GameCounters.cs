/*
 * Holds a list of counters tagged with one counter type and writes them as XML to a .sog file in a
 * Counters folder under the application's base directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
namespace SoG_Generator
{
    [Serializable]
    public class GameCounters
    {
        public enum CounterType { A, B, C, D, E };
        public List<Counter> Counters { get; set; }
        public CounterType Type { get; set; }
        public Boolean SaveCounters()
        {
            XmlSerializer writer = new XmlSerializer(typeof(GameCounters));
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Counters");
            // The file name comes from Type, e.g. type B gives Counters/B.sog, so there is one
            // file per type and saving the same type again overwrites it.
            using (TextWriter s = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Counters", Type.ToString() + ".sog")))
            {
                writer.Serialize(s, this);
            }
            // Errors throw out of the method, so false is never returned.
            return true;
        }
    }
}
