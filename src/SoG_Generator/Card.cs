/*
 * Describes one card by its kind, an index, a maneuver and an integer veer value; Deck keeps cards
 * in its Cards list and serializes them to XML.
 */
using System;

namespace SoG_Generator
{
    public class Card
    {
        public enum Type { Normal, Taken_Aback, Broken_Mast };
        public Type CardType { get; set; }
        public int index { get; set; }
        public enum Maneuver { Straight, PortTurn, StarboardTurn, PortSideSlip, StarboardSideSlip };
        public Maneuver ManeuverType { get; set; }
        public int Veer { get; set; }
    }
}
