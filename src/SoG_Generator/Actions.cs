/*
 * Holds a list of game action strings as one settable property.
 */
using System.Collections.Generic;

namespace SoG_Generator
{
    public class Actions
    {
        public List<string> GameActions { get; set; }
    }
}
