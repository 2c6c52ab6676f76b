/*
 * Picks a maneuver card for a computer-moved ship and tells the player which card to use. A
 * movement method loads the named deck from an embedded resource and drops its broken-mast cards.
 * It then loads the matching rule table (Miracles or Powder Monkey) and turns a six-sided roll,
 * adjusted by the situation, into a rule index. The rule's veer and maneuver type select a card,
 * which is stored in ManeuverCard and read by GetManeuverMessage. Any exception on the way is
 * returned as the message text.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;

namespace SoG_Generator
{
    public class UManeuver
    {
        /// <summary>
        /// The most recently chosen card; GetManeuverMessage reads it, so it must be set first.
        /// </summary>
        private Card _maneuverCard;
        private MiraclesMovementRules _miraclesMovementRules;
        private PowderMonkeyRules _powderMonkeyRules;

        public enum Movement
        {
            Standard,
            Miracles,
            PowderMonkeys
        }

        public Deck GameDeck { get; set; }

        public int GetDiceRoll(Random rnd)
        {
            // The upper bound of Next is exclusive, so this returns 1 to 6.
            return rnd.Next(1, 7);
        }

        public Card ManeuverCard
        {
            get { return _maneuverCard; }
            set { _maneuverCard = value; }
        }

        public MiraclesMovementRules MiraclesRules
        {
            get { return _miraclesMovementRules; }
            set { _miraclesMovementRules = value; }
        }

        public PowderMonkeyRules PMRules
        {
            get { return _powderMonkeyRules; }
            set { _powderMonkeyRules = value; }
        }

        /// <summary>
        /// If the deck has no Normal card with this veer, steps one toward 5 and checks again:
        /// values below 5 go up and values of 5 or more go down. For example, 2 becomes 3 when no
        /// Normal veer 2 card exists.
        /// </summary>
        private int CheckVeer(int veer)
        {
            if (GameDeck.Cards.Find(c => c.Veer.Equals(veer) && c.CardType.Equals(Card.Type.Normal)) == null)
            {
                veer = veer < 5 ? veer + 1 : veer - 1;
                veer = CheckVeer(veer);
            }
            return veer;
        }

        public Deck GetDeck(string deckName)
        {
            // Reads the embedded resource "SoG_Generator.d" plus deckName plus ".sog" as an XML
            // Deck.
            using (var reader = new StreamReader(typeof(UManeuver).GetTypeInfo().Assembly.GetManifestResourceStream("SoG_Generator.d" + deckName + ".sog")))
            {
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(Deck));
                return (Deck)serializer.Deserialize(reader);
            }
        }

        public Deck GetGameDeck(string deckName)
        {
            return SetDeck(deckName);
        }


        /// <summary>
        /// Each name ends with a space because GetManeuverMessage appends "veer" directly after it.
        /// An unlisted value gives an empty string.
        /// </summary>
        public string GetManeuver(Card.Maneuver maneuverType)
        {
            string returnManeuver = string.Empty;
            switch (maneuverType)
            {
                case Card.Maneuver.PortSideSlip:
                    returnManeuver = "port side-slip ";
                    break;
                case Card.Maneuver.PortTurn:
                    returnManeuver = "port turn ";
                    break;
                case Card.Maneuver.StarboardSideSlip:
                    returnManeuver = "starboard side-slip ";
                    break;
                case Card.Maneuver.StarboardTurn:
                    returnManeuver = "starboard turn ";
                    break;
                case Card.Maneuver.Straight:
                    returnManeuver = "straight ";
                    break;
            }
            return returnManeuver;
        }

        /// <summary>
        /// The maneuver name appears only for veer 5. A taken-aback card adds "-" for veer 4 or "+"
        /// for veer 6. For example, veer 4 taken aback from deck A reads "Use a veer 4-  taken
        /// aback card from maneuver deck A.".
        /// </summary>
        public string GetManeuverMessage(string deck, bool takenAback)
        {
            var report = new StringBuilder("Use a ");
            if (ManeuverCard.Veer.Equals(5))
            {
                report.Append(GetManeuver(ManeuverCard.ManeuverType));
            }
            report.Append("veer " + ManeuverCard.Veer);
            if (takenAback)
            {
                switch (ManeuverCard.Veer)
                {
                    case 4:
                        report.Append("- ");
                        break;
                    case 6:
                        report.Append("+ ");
                        break;
                }

                report.Append(" taken aback");
            }
            report.Append(" card from maneuver deck " + deck);
            report.Append(".");
            return report.ToString();
        }

        /// <summary>
        /// Each call reloads both the deck and the rule table, so rule objects changed by
        /// GetTakenAbackCard do not carry over to the next call.
        /// </summary>
        public string GetMiracleMovementCard(string deck, string code, bool target, 
                                             string range, bool deadAhead, bool takenAback, Random rnd)
        {
            try
            {
                GameDeck = GetGameDeck(deck);
                LoadMiraclesRules();
                int index = GetDiceRoll(rnd);

                //Targeted and taken aback adds 3; dead ahead uses the first rule; otherwise range A adds 1 and range B adds 2.
                if (target && takenAback)
                {
                    index += 3;
                }
                else
                {
                    if (deadAhead)
                    {
                        index = 1;
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(range))
                        {
                            switch (range)
                            {
                                case "A":
                                    index++;
                                    break;
                                case "B":
                                    index += 2;
                                    break;
                            }
                        }
                    }
                }
                int veer = 0;

                // An unknown code makes Find return null, and the resulting exception's message
                // becomes the returned text.
                var currentCode = MiraclesRules.Code.Find(c => c.Code.Equals(code));
                // Only the upper end is clamped, to the rule count: a roll of 6 plus 3 with 7
                // rules uses index 7.
                index = index > currentCode.Rules.Count ? currentCode.Rules.Count : index;
                var vr = currentCode.Rules.Find(r => r.index.Equals(index));

                // A taken-aback ship takes a Taken_Aback card chosen by veer alone. Otherwise the
                // veer is moved to one that has a Normal card and matched together with the rule's
                // maneuver type.
                if (takenAback)
                {
                    GetTakenAbackCard(vr);
                }
                else
                {
                    veer = CheckVeer(vr.Veer);
                    ManeuverCard = GameDeck.Cards.Find(c => c.Veer.Equals(veer) && c.ManeuverType.Equals(vr.ManeuverType));
                }


                return GetManeuverMessage(deck, takenAback);
            }
            catch (Exception ex)
            {
                // Errors are reported to the caller as text in place of the instruction and are
                // not thrown.
                return ex.Message;
            }

        }

        /// <summary>
        /// Changes the rule's veer to 6 above 5 or to 4 below 5, leaving 5 as it is, then takes the
        /// first Taken_Aback card with that veer.
        /// </summary>
        private void GetTakenAbackCard(VeerRules vr)
        {
            if (vr.Veer > 5)
            {
                vr.Veer = 6;
            }
            else
            {
                if (vr.Veer < 5)
                {
                    vr.Veer = 4;
                }
            }
            ManeuverCard = GameDeck.Cards.Find(c => c.Veer.Equals(vr.Veer) && c.CardType.Equals(Card.Type.Taken_Aback));
        }

        /// <summary>
        /// Reads the embedded resource and not the file that SaveMovementRules writes.
        /// </summary>
        public void LoadMiraclesRules()
        {
            using (var reader = new StreamReader(typeof(UManeuver).GetTypeInfo().Assembly.GetManifestResourceStream("SoG_Generator.Miracles.sog")))
            {
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(MiraclesMovementRules));
                this.MiraclesRules = (MiraclesMovementRules)serializer.Deserialize(reader);
            }
        }

        public void LoadPowderMonkeyRules()
        {
            using (var reader = new StreamReader(typeof(UManeuver).GetTypeInfo().Assembly.GetManifestResourceStream("SoG_Generator.PowderMonkey.sog")))
            {
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(PowderMonkeyRules));
                this.PMRules = (PowderMonkeyRules)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Broken_Mast cards are removed from every deck that is loaded through here.
        /// </summary>
        private Deck SetDeck(string deckName)
        {
            var deck = GetDeck(deckName);
            //Only cards left for masts will have broken mast card
            deck.Cards = deck.Cards.FindAll(c => !c.CardType.Equals(Card.Type.Broken_Mast));
            return deck;
        }


        /// <summary>
        /// The roll is lowered by 1 at range A and raised by 1 when leaking or on fire, so it
        /// ranges from 0 to 7. A 0 matches only if the table has a rule with index 0; otherwise vr
        /// is null and the exception message is returned.
        /// </summary>
        public string GetPMMovementCard(string deck, string code, string range, 
                                        bool takenAback, bool leaking, bool onFire, Random rnd)
        {
            try
            {
                GameDeck = GetGameDeck(deck);
                LoadPowderMonkeyRules();
                int index = GetDiceRoll(rnd);
                if (!string.IsNullOrWhiteSpace(range))
                {
                    if (range.Equals("A"))
                    {
                        index--;
                    }
                }

                if (leaking | onFire)
                {
                    index++;
                }


                int veer = 0;

                var currentCode = PMRules.Code.Find(c => c.Code.Equals(code));
                index = index > currentCode.Rules.Count ? currentCode.Rules.Count : index;
                var vr = currentCode.Rules.Find(r => r.index.Equals(index));

                if (takenAback)
                {
                    GetTakenAbackCard(vr);
                }
                else
                {
                    veer = CheckVeer(vr.Veer);
                    ManeuverCard = GameDeck.Cards.Find(c => c.Veer.Equals(veer) && c.ManeuverType.Equals(vr.ManeuverType));
                }


                return GetManeuverMessage(deck, takenAback);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

        }

    }



}
