/*
 * Checks rule calculations that need no random draws. These are the list of actions a ship may
 * take, the broadside firepower as options are switched on, and how a maneuver card is worded. In
 * the firepower fact the options are properties on a single instance, so each setting stays on for
 * the asserts after it.
 */
using Xunit;

namespace SoG_Generator.Tests
{
    public class RulesTests
    {
        [Fact]
        public void AvailableActionsOfferOneRepairInTheOrderChecked()
        {
            var action = new UAction();
            Assert.Equal(new[] { "Reload stbd", "Fire port", "Musketry fire", "Repair leak", "Pump water", "Extinguish fire" },
                         action.GetAvailableActions(true, false, true, true, true, true, true, true, true, true, true, false));
            // The actions come back in a fixed order and at most one repair is offered, and which
            // repair depends on the flags.
            Assert.Equal(new[] { "Repair damage" },
                         action.GetAvailableActions(true, true, false, false, false, false, false, false, true, true, true, false));
            // Setting the last flag removes every action except pumping water and putting out
            // fire.
            Assert.Equal(new[] { "Pump water", "Extinguish fire" },
                         action.GetAvailableActions(true, true, false, false, false, true, true, true, true, true, true, true));
        }

        [Fact]
        public void BroadsideFirepowerAddsRakingAndFirstBroadsideThenSplitsContinuousFire()
        {
            var damage = new UDamage();
            Assert.Equal(6, damage.GetBSFirepower(6, ""));
            Assert.Equal(8, damage.GetBSFirepower(6, "Fore"));
            Assert.Equal(9, damage.GetBSFirepower(6, "Aft"));
            // Firepower of 6 gives 6 with no raking, 8 from the fore, and 9 from the aft. It then
            // rises to 12 with first broadside, drops to 6 with continuous fire, and drops to 4
            // with GunnersLT.
            damage.FirstBroadside = true;
            Assert.Equal(12, damage.GetBSFirepower(6, "Aft"));
            damage.ContinuousFire = true;
            Assert.Equal(6, damage.GetBSFirepower(6, "Aft"));
            damage.GunnersLT = true;
            Assert.Equal(4, damage.GetBSFirepower(6, "Aft"));
        }

        [Fact]
        public void ManeuverMessageNamesTheManeuverAtVeerFiveAndMarksTakenAback()
        {
            var maneuver = new UManeuver { ManeuverCard = new Card { Veer = 5, ManeuverType = Card.Maneuver.PortSideSlip } };
            // A side-slip is named only at veer 5, so a port turn at veer 3 is shown as the plain
            // veer. Taken aback cards are marked "4-" at veer 4 and "6+" at veer 6, each followed
            // by two spaces.
            Assert.Equal("Use a port side-slip veer 5 card from maneuver deck A.", maneuver.GetManeuverMessage("A", false));
            maneuver.ManeuverCard = new Card { Veer = 3, ManeuverType = Card.Maneuver.PortTurn };
            Assert.Equal("Use a veer 3 card from maneuver deck B.", maneuver.GetManeuverMessage("B", false));
            maneuver.ManeuverCard = new Card { Veer = 4, CardType = Card.Type.Taken_Aback };
            Assert.Equal("Use a veer 4-  taken aback card from maneuver deck C.", maneuver.GetManeuverMessage("C", true));
            maneuver.ManeuverCard = new Card { Veer = 6, CardType = Card.Type.Taken_Aback };
            Assert.Equal("Use a veer 6+  taken aback card from maneuver deck C.", maneuver.GetManeuverMessage("C", true));
        }
    }
}
