/*
 * Checks which maneuver card the Miracles and Powder Monkey movement rules pick and how that card
 * is worded. A Random with a fixed seed makes each die roll repeat from run to run, so changing
 * one argument while keeping the seed shows what that argument does. The facts also check the
 * taken aback card, the fallback when a veer is missing, and how an unknown deck is reported.
 */
using System;
using Xunit;

namespace SoG_Generator.Tests
{
    public class MovementTests
    {
        [Fact]
        public void MiraclesCardIsTheRuleThatTheModifiedDiePicks()
        {
            var maneuver = new UManeuver();
            Assert.Equal("Use a veer 8 card from maneuver deck A.", maneuver.GetMiracleMovementCard("A", "BA", true, "", false, false, new Random(0)));
            // The seed is the same as in the line above and only the fifth argument differs, which
            // moves the result from veer 8 to veer 9.
            Assert.Equal("Use a veer 9 card from maneuver deck A.", maneuver.GetMiracleMovementCard("A", "BA", true, "A", false, false, new Random(0)));
            Assert.Equal("Use a veer 7 card from maneuver deck A.", maneuver.GetMiracleMovementCard("A", "BA", true, "B", false, false, new Random(1)));
            Assert.Equal("Use a veer 9 card from maneuver deck A.", maneuver.GetMiracleMovementCard("A", "BA", true, "B", false, false, new Random(6)));
            // The same seed with the side-slip flag set turns veer 9 into a starboard side-slip at
            // veer 5.
            Assert.Equal("Use a starboard side-slip veer 5 card from maneuver deck A.", maneuver.GetMiracleMovementCard("A", "BA", true, "B", true, false, new Random(6)));
        }

        [Fact]
        public void PowderMonkeyCardIsTheRuleThatTheModifiedDiePicks()
        {
            var maneuver = new UManeuver();
            Assert.Equal("Use a veer 8 card from maneuver deck B.", maneuver.GetPMMovementCard("B", "C", "A", false, true, false, new Random(0)));
            Assert.Equal("Use a veer 7 card from maneuver deck B.", maneuver.GetPMMovementCard("B", "C", "A", false, false, false, new Random(0)));
        }

        [Fact]
        public void TakenAbackPicksTheTakenAbackCardBesideVeerFive()
        {
            var maneuver = new UManeuver();
            Assert.Equal("Use a veer 6+  taken aback card from maneuver deck A.", maneuver.GetMiracleMovementCard("A", "BA", true, "", false, true, new Random(1)));
            // The wording is checked and so is the card the maneuver keeps, which has the taken
            // aback type.
            Assert.Equal(Card.Type.Taken_Aback, maneuver.ManeuverCard.CardType);
            Assert.Equal("Use a veer 4-  taken aback card from maneuver deck A.", maneuver.GetPMMovementCard("A", "G", "", true, false, false, new Random(0)));
        }

        [Fact]
        public void MissingVeerFallsBackTowardFive()
        {
            // Deck L is expected to give veer 6 where deck A gives veer 8 for the same seed.
            Assert.Equal("Use a veer 6 card from maneuver deck L.", new UManeuver().GetMiracleMovementCard("L", "BA", true, "", false, false, new Random(0)));
        }

        [Fact]
        public void GameDeckDropsTheBrokenMastCards()
        {
            var maneuver = new UManeuver();
            Assert.Contains(maneuver.GetDeck("A").Cards, c => c.CardType == Card.Type.Broken_Mast);
            Assert.DoesNotContain(maneuver.GetGameDeck("A").Cards, c => c.CardType == Card.Type.Broken_Mast);
        }

        [Fact]
        public void UnknownDeckComesBackAsTheExceptionMessage()
        {
            // The exception message is returned as the card text, so the caller receives a string
            // and no exception is thrown.
            Assert.Equal(new ArgumentNullException("stream").Message, new UManeuver().GetPMMovementCard("Z", "A", "", false, false, false, new Random(0)));
        }
    }
}
