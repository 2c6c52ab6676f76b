/*
 * Draws random damage counters for a gunnery or musketry attack and describes them in text.
 * GetBroadsideDamage loads the counter pool for the range from an embedded XML resource and stores
 * the rule flags on the instance. It then adjusts firepower for raking, first broadside and
 * continuous fire, and draws that many counters without replacement. The drawn counters are sorted
 * and grouped into lines by GetDamageMessage. GetMusketryDamage reuses whatever pool and
 * AdvancedRules value are already on the instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;

namespace SoG_Generator
{
    public class UDamage
    {
        /// <summary>
        /// The pool counters are drawn from; drawing removes them, so the pool shrinks over a call
        /// and is replaced only when LoadGameCounters runs again.
        /// </summary>
        private GameCounters _gameCounters;

        private bool _advancedRules;
        public bool AdvancedRules
        {
            get { return _advancedRules; }
            set { _advancedRules = value; }
        }

        public GameCounters Counters
        {
            get { return _gameCounters; }
            set { _gameCounters = value; }
        }

        public bool ContinuousFire { get; set; }
        public bool FirstBroadside { get; set; }
        public bool GunnersLT { get; set; }
        /// <summary>
        /// Adds a third of the firepower, rounded up, when FirstBroadside is set: 7 gives 3 and 6
        /// gives 2. Otherwise the bonus is 0.
        /// </summary>
        public int CalcFirstBroadside(double firePower)
        {
            double bonus = 0;
            if (FirstBroadside)
            {
                bonus = Math.Ceiling(firePower / 3);
            }
            return (int)bonus;
        }
        public int GetRandomNumber(int min, int max, Random rnd)
        {
            return rnd.Next(min, max);
        }

        /// <summary>
        /// Next(101) yields 0 to 100, and values 0 to 50 count as true, so true comes up 51 times
        /// in 101.
        /// </summary>
        public bool GetRandomTrueFalse(Random rnd)
        {
            var x = rnd.Next(101);
            return x < 51;
        }


        public enum Rules
        {
            Basic,
            Standard,
            Advanced
        }

        /// <summary>
        /// Replaces Counters with a fresh pool from the embedded resource "SoG_Generator.c" plus
        /// name plus ".sog"; a range of "B" reads "SoG_Generator.cB.sog".
        /// </summary>
        private void LoadGameCounters(string name)
        {
            using (var reader = new StreamReader(typeof(UDamage).GetTypeInfo().Assembly.GetManifestResourceStream("SoG_Generator.c" + name + ".sog")))
            {
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(GameCounters));
                this.Counters = (GameCounters)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Fore raking adds a third of the firepower and Aft adds half, both rounded up, so
        /// firepower 5 gains 2 or 3. Any other string gives no bonus.
        /// </summary>
        public int CalcRakingBonus(double firePower, string raking)
        {
            double bonus = 0;
            switch (raking)
            {
                case "Fore":
                    bonus = Math.Ceiling(firePower / 3);
                    break;
                case "Aft":
                    bonus = Math.Ceiling(firePower / 2);
                    break;
            }
            return (int)bonus;
        }

        /// <summary>
        /// The flags must be stored before GetBSFirepower runs, because CalcFirstBroadside,
        /// CalcContinuousFire and GetDamageMessage read the properties and not the parameters.
        /// </summary>
        public string GetBroadsideDamage(int firePower, string raking, string range, bool continuousFire,
                                        bool firstBroadside, bool doubleShot, bool advancedRules,
                                        bool gunnersLT, Random rnd)
        {

            LoadGameCounters(range);

            AdvancedRules = advancedRules;
            GunnersLT = gunnersLT;
            ContinuousFire = continuousFire;
            FirstBroadside = firstBroadside;

            List<Counter> damage = new List<Counter>();
            firePower = GetBSFirepower(firePower, raking);

            // Double shot draws the full firepower from the range A pool and then again from a
            // freshly loaded range B pool. With double shot and any range other than "A", nothing
            // is drawn and the report says no damage.
            if (doubleShot)
            {
                if (range.Equals("A"))
                {
                    damage = GetBSDamage("A", raking, firePower, rnd);
                    LoadGameCounters("B");
                    damage.AddRange(GetBSDamage("B", raking, firePower, rnd));
                }
            }
            else
            {
                damage = GetBSDamage(range, raking, firePower, rnd);
            }
            // Sorting by value descending, then by damage type, puts identical counters next to
            // each other so that GetDamageMessage can group them on one line.
            return GetDamageMessage((damage.OrderByDescending(d => d.Value).ThenBy(d => d.Damage)).ToList());

        }

        /// <summary>
        /// The order of the steps matters because each one works on the result of the previous one.
        /// Firepower 6 raked Aft becomes 9, the first broadside adds ceil(9/3)=3 to make 12, and
        /// continuous fire then gives 6, or 4 with GunnersLT.
        /// </summary>
        public int GetBSFirepower(int firePower, string raking)
        {
            firePower += CalcRakingBonus(firePower, raking);
            firePower += CalcFirstBroadside(firePower);
            firePower = CalcContinuousFire(firePower);
            return firePower;
        }

        private int CalcContinuousFire(int firePower)
        {
            if (ContinuousFire)
            {
                // Integer division truncates, so 7 becomes 3, or 2 with GunnersLT.
                firePower = firePower / (GunnersLT ? 3 : 2);
            }
            return firePower;
        }

        /// <summary>
        /// Each draw picks a random index in the current pool and removes the first matching entry,
        /// so counters are drawn without replacement. Firepower of zero or less draws nothing. If
        /// firepower exceeds the pool size, Next(0, 0) returns 0 and indexing the empty list
        /// throws.
        /// </summary>
        private List<Counter> GetBSDamage(string range, string raking, int firePower, Random rnd)
        {

            List<Counter> totalDamage = new List<Counter>();
            for (int i = 1; i <= firePower; i++)
            {

                var damage = Counters.Counters[GetRandomNumber(0, Counters.Counters.Count, rnd)];
                //Once a counter is drawn, remove it from the list
                Counters.Counters.Remove(damage);
                totalDamage.Add(damage);
            }
            return totalDamage;

        }

        /// <summary>
        /// Expects a sorted list. A change in value or damage type starts a new line, and repeats
        /// of the same counter are joined with ",  ". A counter with a value prints it, followed by
        /// " w/" and the damage type when that type is shown. A zero-value counter prints "0" only
        /// if it shows no type label; under standard rules a zero-value Crew counter prints just
        /// "Crew".
        /// </summary>
        private string GetDamageMessage(List<Counter> damage)
        {

            int lastCounterValue = 0;
            string lastCounterDamage = string.Empty;
            bool firstCounter = true;
            StringBuilder report = new StringBuilder("The target receives ");
            if (damage.Count.Equals(0))
            {
                report.Append("no damage.");
            }
            else
            {
                // Seeding the "last" values from the first counter makes it take the same-group
                // branch, where firstCounter suppresses the leading separator.
                lastCounterValue = damage[0].Value;
                lastCounterDamage = damage[0].Damage.ToString();
                report.Append("the following damage:" + Environment.NewLine + Environment.NewLine);
            }

            foreach (Counter c in damage)
            {
                //start a new line when the counter differs from the previous one
                if (!lastCounterValue.Equals(c.Value) || !lastCounterDamage.Equals(c.Damage.ToString()))
                {
                    report.Append(Environment.NewLine);
                }
                else
                {
                    if (!firstCounter)
                    {
                        report.Append(",  ");
                    }
                    firstCounter = false;
                }


                //If the counter has a value, print it
                if (c.Value > 0)
                {
                    report.Append(c.Value.ToString());
                }
                else
                {
                    if ((!AdvancedRules && !c.Damage.Equals(Counter.DamageType.Crew)) ||
                        (AdvancedRules && c.Damage.Equals(Counter.DamageType.None)))
                    {
                        report.Append(c.Value.ToString());
                    }
                }

                //If the counter has a damage other than Hull, print it
                if (!c.Damage.Equals(Counter.DamageType.None))
                {
                    //if Standard rules, the counter is a Crew counter
                    //if Advanced rules, the counter has some value of one of the others.
                    if ((!AdvancedRules && c.Damage.Equals(Counter.DamageType.Crew)) || AdvancedRules)
                    {
                        if (c.Value > 0)
                        {
                            report.Append(c.Value > 0 ? " w/" : " ");
                        }
                        report.Append(c.Damage.ToString());
                    }
                }

                lastCounterValue = c.Value;
                lastCounterDamage = c.Damage.ToString();
            }

            // Only commas and spaces at the very end are trimmed, which covers a trailing ",  "
            // separator.
            return report.ToString().TrimEnd(',', ' ');
        }

        /// <summary>
        /// Uses whatever pool Counters currently holds, so a counter pool must already be loaded,
        /// either by an earlier GetBroadsideDamage or through the Counters setter. This method
        /// sorts the result itself, unlike GetBSDamage.
        /// </summary>
        private List<Counter> GetMsktDamage(int firePower, Random rnd)
        {

            List<Counter> totalDamage = new List<Counter>();
            for (int i = 1; i <= firePower; i++)
            {
                var damage = Counters.Counters[GetRandomNumber(0, Counters.Counters.Count, rnd)];
                //Once a counter is drawn, remove it from the list
                Counters.Counters.Remove(damage);
                totalDamage.Add(damage);
            }
            return (totalDamage.OrderByDescending(d => d.Value).ThenBy(d => d.Damage)).ToList();

        }

        public string GetMusketryDamage(int firePower, Random rnd)
        {
            return GetDamageMessage(GetMsktDamage(firePower, rnd));
        }


    }
}
