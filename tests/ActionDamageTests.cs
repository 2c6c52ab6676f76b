/*
 * Checks the action planner, the damage generator and the saving of decks, counters and movement
 * rules through their public results. The action and damage facts compare whole output strings,
 * and each damage call gets a Random with a fixed seed so that its draws are the same on every
 * run. The save fact writes four kinds of data and then checks that each file deserializes back to
 * the same XML as the object in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace SoG_Generator.Tests
{
    public class ActionDamageTests
    {
        /// <summary>
        /// Builds the expected planner text: the heading, a blank line, then each action followed
        /// by its own line break, so the last action also ends in a line break.
        /// </summary>
        private static string Plan(params string[] actions)
        {
            return "The ship plans the following actions:" + Environment.NewLine + Environment.NewLine + string.Concat(Array.ConvertAll(actions, a => a + Environment.NewLine));
        }

        /// <summary>
        /// Every planner argument is fixed here except the rule set name and the number of actions,
        /// so the two asserts below differ only in those two inputs.
        /// </summary>
        private static string Actions(string rules, int numActions)
        {
            return new UAction().GetAIActions(true, true, false, rules, true, true, true, true, true, false, false, false,
                                              numActions, false, true, false, false, false);
        }

        [Fact]
        public void ActionPlanPutsUnderwayRepairsFirstThenFollowsTheRuleSetUpToTheNumberOfActions()
        {
            Assert.Equal(Plan("Repair Leak (Underway)", "Fire port", "Fire stbd"), Actions("Standard", 3));
            Assert.Equal(Plan("Repair Leak (Underway)", "Extinguish fire", "Pump water", "Fire port"), Actions("Solo", 4));
            // With the leading flags false and four actions allowed, the planner returns this
            // single sentence instead of a heading and an empty list.
            Assert.Equal("The ship plans no actions.", new UAction().GetAIActions(false, false, false, "Solo", false, false, false, true, true,
                                                                                 false, false, false, 4, false, false, false, false, false));
        }

        [Fact]
        public void BroadsideDrawsItsFirepowerInCountersAndWordsThemByTheRules()
        {
            var damage = new UDamage();
            damage.GetBroadsideDamage(8, "Aft", "B", false, true, false, false, false, new Random(0));
            // Sixteen counters are expected to remain after the draw, and the same count is
            // expected again after a second call that has different options.
            Assert.Equal(32 - 16, damage.Counters.Counters.Count);
            damage.GetBroadsideDamage(8, "Aft", "A", false, true, true, false, false, new Random(0));
            Assert.Equal(32 - 16, damage.Counters.Counters.Count);
            string heading = "The target receives the following damage:" + Environment.NewLine + Environment.NewLine;
            // Both calls use seed 4 and differ in one flag only, which changes the second line of
            // the output from "0" to "Mast".
            Assert.Equal(heading + "Crew" + Environment.NewLine + "0", damage.GetBroadsideDamage(2, "", "A", false, false, false, false, false, new Random(4)));
            Assert.Equal(heading + "Crew" + Environment.NewLine + "Mast", damage.GetBroadsideDamage(2, "", "A", false, false, false, true, false, new Random(4)));
        }

        [Fact]
        public void MusketryDrawsFromTheCountersHandedIn()
        {
            // The three counters handed in replace the default set, so this draw can only use
            // them.
            var damage = new UDamage { Counters = new GameCounters { Counters = new List<Counter>
            {
                new Counter { Damage = Counter.DamageType.Fire },
                new Counter { Damage = Counter.DamageType.None, Value = 2 },
                new Counter { Value = 1 }
            } } };
            Assert.Equal("The target receives the following damage:" + Environment.NewLine + Environment.NewLine + "2" + Environment.NewLine + "1 w/Crew" + Environment.NewLine + "0",
                         damage.GetMusketryDamage(3, new Random(0)));
            // A firepower of 3 draws all three counters, leaving the list empty.
            Assert.Empty(damage.Counters.Counters);
        }

        /// <summary>
        /// Compares the XML of the object in memory with the XML made by reading the saved file and
        /// serializing it again, so the file must read back to the same values. The file is read
        /// from a path under the application base directory.
        /// </summary>
        private static void AssertReadsBack<T>(T saved, string path)
        {
            var serializer = new XmlSerializer(typeof(T));
            var written = new StringWriter();
            serializer.Serialize(written, saved);
            using (var reader = new StreamReader(AppDomain.CurrentDomain.BaseDirectory + path))
            {
                var read = new StringWriter();
                serializer.Serialize(read, serializer.Deserialize(reader));
                Assert.Equal(written.ToString(), read.ToString());
            }
        }

        [Fact]
        public void SavedDataReadsBackEqual()
        {
            var maneuver = new UManeuver();
            maneuver.LoadMiraclesRules();
            maneuver.LoadPowderMonkeyRules();
            Deck deck = maneuver.GetDeck("L");
            deck.DeckName = "L";
            var counters = new GameCounters { Counters = new List<Counter> { new Counter { Value = 2 } }, Type = GameCounters.CounterType.E };
            // The saves are joined with &&, so if one returns false the ones after it are not
            // called and the assertion fails. The deck name and the counter type give the file
            // names L.sog and E.sog that are read below.
            Assert.True(deck.SaveDeck() && counters.SaveCounters() && maneuver.MiraclesRules.SaveMovementRules() && maneuver.PMRules.SaveMovementRules());
            AssertReadsBack(deck, Path.Combine("Decks", "L.sog"));
            AssertReadsBack(counters, Path.Combine("Counters", "E.sog"));
            AssertReadsBack(maneuver.MiraclesRules, Path.Combine("MovementRules", "Miracles.sog"));
            AssertReadsBack(maneuver.PMRules, Path.Combine("MovementRules", "PowderMonkey.sog"));
        }
    }
}
