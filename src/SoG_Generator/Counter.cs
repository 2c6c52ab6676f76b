/*
 * Describes one counter by damage category, an integer value and effect text; GameCounters
 * serializes a list of these.
 */
namespace SoG_Generator
{
    public class Counter
    {
        public enum DamageType { Crew, Fire, Leak, SailDamage, Rudder, Mast, None };
        public DamageType Damage { get; set; }
        public int Value { get; set; }
        public string Effect { get; set; }
    }
}
