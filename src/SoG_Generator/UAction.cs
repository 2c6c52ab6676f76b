/*
 * Works out which actions a ship takes this turn and returns them as a text report. GetAIActions
 * first lists any repairs already underway. It then loads an ordered action sequence for the
 * chosen rules from an embedded XML resource and keeps only the entries that GetAvailableActions
 * allows for the ship's current state. Entries are taken in sequence order until numActions is
 * reached, and GetActionText formats the result. No state is kept between calls, so every call
 * reloads the sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace SoG_Generator
{
    public class UAction
    {
        /// <summary>
        /// Spaces are stripped from the rules name before the suffix is added, so "Two Words" looks
        /// up the resource "SoG_Generator.TwoWordsActionSequence.sog".
        /// </summary>
        private List<string> GetAIActionSequence(string rules)
        {
            return LoadActionSequence(rules.Replace(" ", string.Empty) + "ActionSequence");
        }

        /// <summary>
        /// Builds the set of actions the ship's state permits; the strings must match the action
        /// sequence entries exactly, because GetAIActions filters with Contains. The repairing flag
        /// is a by-value copy, so setting it here never reaches the caller.
        /// </summary>
        public List<string> GetAvailableActions(
                                        bool portCannonLoaded,
                                        bool starboardCannonLoaded,
                                        bool portTarget,
                                        bool starboardTarget,
                                        bool musketryTarget,
                                        bool canRepairLeak,
                                        bool hasWaterDamage,
                                        bool canRepairFire,
                                        bool canRepairDamage,
                                        bool canRepairMast,
                                        bool canRepairRudder,
                                        bool repairing)
        {
            List<string> avaliableActions = new List<string>();
            if (!portCannonLoaded)
            {
                avaliableActions.Add("Reload port");
            }
            if (!starboardCannonLoaded)
            {
                avaliableActions.Add("Reload stbd");
            }
            if (portCannonLoaded && portTarget)
            {
                avaliableActions.Add("Fire port");
            }
            if (starboardCannonLoaded && starboardTarget)
            {
                avaliableActions.Add("Fire stbd");
            }
            if (musketryTarget)
            {
                avaliableActions.Add("Musketry fire");
            }
            // At most one of leak, damage, mast and rudder repair is offered, in that priority
            // order; if the caller passes repairing as true, none of the four is offered.
            if (canRepairLeak && !repairing)
            {
                avaliableActions.Add("Repair leak");
                repairing = true;
            }
            // Pumping and extinguishing ignore the repairing flag, so they can appear alongside a
            // structural repair.
            if (hasWaterDamage)
            {
                avaliableActions.Add("Pump water");
            }
            if (canRepairFire)
            {
                avaliableActions.Add("Extinguish fire");
            }
            if (canRepairDamage && !repairing)
            {
                avaliableActions.Add("Repair damage");
                repairing = true;
            }
            if (canRepairMast && !repairing)
            {
                avaliableActions.Add("Repair mast");
                repairing = true;
            }
            if (canRepairRudder && !repairing)
            {
                avaliableActions.Add("Repair rudder");
                repairing = true;
            }
            return avaliableActions;
        }


        /// <summary>
        /// The stream comes from a resource embedded in this assembly, named "SoG_Generator." plus
        /// rules plus ".sog", and is read as an XML list of strings whose order is the planning
        /// priority.
        /// </summary>
        public List<string> LoadActionSequence(string rules)
        {

            using (var reader = new System.IO.StreamReader(typeof(UAction).GetTypeInfo().Assembly.GetManifestResourceStream("SoG_Generator." + rules + ".sog")))
            {
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(List<string>));
                return (List<string>)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Repairs already underway take slots before anything from the sequence, so they count
        /// toward numActions. For example, with numActions 2 and a fire being fought, only one
        /// sequence action can be added.
        /// </summary>
        public string GetAIActions(bool portTarget, bool starboardTarget, bool musketryTarget, 
                                    string rules, bool hasWaterDamage, bool canRepairFire,  bool canRepairLeak,
                                    bool portCannonLoaded,bool starboardCannonLoaded, bool canRepairMast, 
                                    bool canRepairRudder, bool canRepairDamage,
                                    int numActions, bool extinguishingFire, bool pluggingLeak,
                                    bool repairingDamage, bool repairingMast, bool repairingRudder)
        {
            List<string> allActions = new List<string>();
            bool repairing = false;
            // Extinguishing is listed on its own and does not set repairing. Leak, damage, mast
            // and rudder form an else chain, so only the first of them that is underway is listed,
            // and it marks the ship as repairing.
            if (extinguishingFire || pluggingLeak || repairingDamage || repairingMast || repairingRudder)
            {
                //If repairs already planned, put them up top
                if (extinguishingFire)
                {
                    allActions.Add("Extinguish fire (Underway)");
                }
                if (pluggingLeak)
                {
                    allActions.Add("Repair Leak (Underway)");
                    repairing = true;
                }
                else
                {
                    if (repairingDamage)
                    {
                        allActions.Add("Repair Damage (Underway)");
                        repairing = true;
                    }
                    else
                    {
                        if (repairingMast)
                        {
                            allActions.Add("Repair Mast (Underway)");
                            repairing = true;
                        }
                        else
                        {
                            if (repairingRudder)
                            {
                                allActions.Add("Repair Rudder (Underway)");
                                repairing = true;
                            }
                        }
                    }
                }
            }

            // The underway entries carry an "(Underway)" suffix, so they never equal a sequence
            // entry and cannot be matched again in the loop below.
            List<string> plannedAction = new List<string>();
            if (allActions.Count > 0)
            {
                foreach (string s in allActions)
                {
                    plannedAction.Add(s);
                }
            }
            // The repairing value passed on here suppresses new structural repairs while one is
            // already underway.
            List<string> actionList = GetAIActionSequence(rules);
            List<string> availableActions = GetAvailableActions(portCannonLoaded, starboardCannonLoaded, portTarget, starboardTarget,
                                                    musketryTarget, canRepairLeak, hasWaterDamage, canRepairFire,
                                                    canRepairDamage, canRepairMast, canRepairRudder, repairing);
            // The sequence decides the order of the result; availableActions is used only as a
            // filter.
            foreach (string s in actionList)
            {
                //If the action is available and we haven't hit the max number of actions, add it to plannedAction
                if (availableActions.Contains(s) && plannedAction.Count < numActions)
                {
                    plannedAction.Add(s);
                }
            }

            return GetActionText(plannedAction);
        }

        /// <summary>
        /// An empty list gives "The ship plans no actions."; otherwise a heading and a blank line
        /// come first, then one action per line.
        /// </summary>
        private string GetActionText(List<string> plannedAction)
        {
            StringBuilder report = new StringBuilder("The ship plans ");
            if (plannedAction.Count.Equals(0))
            {
                report.Append("no actions.");
            }
            else
            {
                report.Append("the following actions:" + Environment.NewLine + Environment.NewLine);
            }
            foreach (string s in plannedAction)
            {
                report.Append(s + Environment.NewLine);
            }

            return report.ToString();
        }
    
    }
}
