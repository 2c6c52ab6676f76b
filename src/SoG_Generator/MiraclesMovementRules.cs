/*
 * Holds a list of CodeRules and writes the whole object as XML to Miracles.sog in a MovementRules
 * folder under the application base directory, creating the folder first. It returns true once
 * writing ends; failures throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace SoG_Generator
{
    [Serializable]
    public class MiraclesMovementRules
    {
        public List<CodeRules> Code { get; set; }
        public bool SaveMovementRules()
        {
            var serializer = new XmlSerializer(typeof(MiraclesMovementRules));

            //Writing XML to file: 
            TextWriter writer;
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "MovementRules");
            using (writer = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MovementRules", "Miracles.sog")))
            {
                serializer.Serialize(writer, this);
            }
            return true;
        }
    }
}
