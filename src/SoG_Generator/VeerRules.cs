/*
 * One rule row: the index a modified roll selects, plus the resulting veer and maneuver.
 */
namespace SoG_Generator
{
    public class VeerRules
    {
        public int index { get; set;}
        public int Veer { get; set; }
        public Card.Maneuver ManeuverType { get; set; }
    }
}
