/*
 * Holds a named list of cards and writes the whole deck as XML to a .sog file in a Decks folder
 * under the application's base directory.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace SoG_Generator
{
    [Serializable]
    public class Deck
    {
        public List<Card> Cards { get; set; }
        public string DeckName { get; set; }
        public Boolean SaveDeck()
        {
            XmlSerializer writer = new XmlSerializer(typeof(Deck));
            // CreateDirectory does nothing if the folder already exists, so repeated saves work.
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Decks");
            // The file name comes from DeckName, e.g. "Alpha" gives Decks/Alpha.sog; an existing
            // file of that name is overwritten.
            using (TextWriter s = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Decks", DeckName + ".sog")))
            {
                writer.Serialize(s, this);
            }
            // Errors throw out of the method, so false is never returned.
            return true;
        }
    }
}
