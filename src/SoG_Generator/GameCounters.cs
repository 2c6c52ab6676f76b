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
            using (TextWriter s = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + @"Counters\" + Type.ToString() + ".sog"))
            {
                writer.Serialize(s, this);
            }
            return true;
        }
    }
}
