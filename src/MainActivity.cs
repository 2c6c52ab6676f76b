/*
 * Loads the Main layout, splits it into five tabs, and turns each of four button presses into one
 * call on a new UManeuver, UAction or UDamage object, whose string result is shown in an alert
 * dialog. Every call reads its inputs from the widgets at click time through IsChecked and
 * CheckedText, so nothing on the form is cached between presses. Three pairs of radio groups are
 * joined so each pair acts as one choice. The chosen label is copied into a text view, and the
 * card handlers read that text view, not the groups.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;

namespace SoG_Generator
{
    [Activity(Label = "SoG Generator", MainLauncher = true, Icon = "@drawable/icon")]
    public class MainActivity : Activity
    {
        /// <summary>
        /// One generator kept for the activity's life and passed to every call that draws at
        /// random; GetAIActions takes none.
        /// </summary>
        private readonly Random rnd = new Random();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Must run before any FindViewById, because the views only exist once the layout is
            // set.
            SetContentView(Resource.Layout.Main);

            TabHost tabHost = FindViewById<TabHost>(Resource.Id.tabHost);
            // Setup is required before AddTab when the TabHost comes from a layout through
            // FindViewById rather than from a TabActivity.
            tabHost.Setup();
            AddTab(tabHost, "Miracles", Resource.Id.tab1);
            AddTab(tabHost, "Powder Monkey", Resource.Id.tab2);
            AddTab(tabHost, "Actions", Resource.Id.tab3);
            AddTab(tabHost, "Damage", Resource.Id.tab4);
            AddTab(tabHost, "Diagrams", Resource.Id.tab5);

            // After this, txtSelectedDeck holds the label of whichever button was last checked in
            // either deck group, and the miracle handler reads it as the deck.
            JoinGroups(Resource.Id.rgDeck1, Resource.Id.rgDeck2, Resource.Id.txtSelectedDeck);
            JoinGroups(Resource.Id.rgPMDeck1, Resource.Id.rgPMDeck2, Resource.Id.txtPMSelectedDeck);
            JoinGroups(Resource.Id.rgZFS1, Resource.Id.rgZFS2, Resource.Id.txtZone);

            NumberPicker nActionsAvailable = FindViewById<NumberPicker>(Resource.Id.nActionsAvailable);
            // The picker ranges bound the values handed on: actions available is 1 to 4 and
            // firepower 1 to 8.
            nActionsAvailable.MinValue = 1;
            nActionsAvailable.MaxValue = 4;
            NumberPicker nFirepower = FindViewById<NumberPicker>(Resource.Id.nFirepower);
            nFirepower.MinValue = 1;
            nFirepower.MaxValue = 8;

            Button btnGetCard = FindViewById<Button>(Resource.Id.btnGetCard);
            btnGetCard.Click += delegate
            {
                // Engaged uses two groups joined into one code, so buttons reading "X" and "Y"
                // give "XY"; an unchecked group adds an empty string. Otherwise the code comes
                // from the single strikes group.
                bool engaged = IsChecked(Resource.Id.rbEngaged);
                string code = engaged ? CheckedText(Resource.Id.rgQFromShip) + CheckedText(Resource.Id.rgQFromTarget)
                    : CheckedText(Resource.Id.rgWStrikesShip);
                ShowMessage(new UManeuver().GetMiracleMovementCard(FindViewById<TextView>(Resource.Id.txtSelectedDeck).Text, code, engaged,
                    CheckedText(Resource.Id.rgRange), IsChecked(Resource.Id.chkDeadAhead),
                    IsChecked(Resource.Id.chkTakenAback), rnd));
            };

            Button btnPMGetCard = FindViewById<Button>(Resource.Id.btnPMGetCard);
            btnPMGetCard.Click += delegate
            {
                // The upwind box appends "U" to the zone label, so a zone shown as "Z" is passed
                // as "ZU".
                string zone = FindViewById<TextView>(Resource.Id.txtZone).Text + (IsChecked(Resource.Id.chkPMUpwind) ? "U" : string.Empty);
                ShowMessage(new UManeuver().GetPMMovementCard(FindViewById<TextView>(Resource.Id.txtPMSelectedDeck).Text, zone,
                    CheckedText(Resource.Id.rgPMRange), IsChecked(Resource.Id.chkPMTakenAback),
                    IsChecked(Resource.Id.chkLeaking), IsChecked(Resource.Id.chkFire), rnd));
            };

            Button btnGetActions = FindViewById<Button>(Resource.Id.btnGetActions);
            btnGetActions.Click += delegate
            {
                // The arguments are positional bools, so swapping two compiles silently. Each
                // damage flag is true only when its box and its no-action button are both checked;
                // the planned flags come from the buttons alone.
                ShowMessage(new UAction().GetAIActions(IsChecked(Resource.Id.chkPTarget), IsChecked(Resource.Id.chkSTarget),
                    IsChecked(Resource.Id.chkMusket), CheckedText(Resource.Id.rgMovementRules),
                    IsChecked(Resource.Id.chkWaterDamage),
                    IsChecked(Resource.Id.chkOnFire) && IsChecked(Resource.Id.rbFNoAction),
                    IsChecked(Resource.Id.chkLeak) && IsChecked(Resource.Id.rbLNoAction),
                    IsChecked(Resource.Id.rbPLoaded), IsChecked(Resource.Id.rbSLoaded),
                    IsChecked(Resource.Id.chkMast) && IsChecked(Resource.Id.rbMNoAction),
                    IsChecked(Resource.Id.chkRudderDamage) && IsChecked(Resource.Id.rbRNoAction),
                    IsChecked(Resource.Id.chkNormalDamage) && IsChecked(Resource.Id.rbNDNoAction),
                    nActionsAvailable.Value, IsChecked(Resource.Id.rbFPlanned),
                    IsChecked(Resource.Id.rbLPlanned), IsChecked(Resource.Id.rbNDPlanned),
                    IsChecked(Resource.Id.rbMPlanned), IsChecked(Resource.Id.rbRPlanned)));
            };

            Button btnDamage = FindViewById<Button>(Resource.Id.btnDamage);
            btnDamage.Click += delegate
            {
                // The raking group's choice only counts while chkRaking is checked; otherwise an
                // empty string is passed whatever that group shows.
                ShowMessage(new UDamage().GetBroadsideDamage(nFirepower.Value,
                    IsChecked(Resource.Id.chkRaking) ? CheckedText(Resource.Id.rgRaking) : string.Empty,
                    CheckedText(Resource.Id.rgDRange), IsChecked(Resource.Id.chkContinuousFire),
                    IsChecked(Resource.Id.chkFirstBroadside), IsChecked(Resource.Id.chkDoubleShot),
                    IsChecked(Resource.Id.rbAdvanced), IsChecked(Resource.Id.chkGunnersLT), rnd));
            };
        }

        private void AddTab(TabHost tabHost, string label, int content)
        {
            // The label serves as both the tab's tag and its visible indicator; content is the id
            // of a view inside the TabHost.
            tabHost.AddTab(tabHost.NewTabSpec(label).SetIndicator(label).SetContent(content));
        }

        private void JoinGroups(int firstId, int secondId, int selectedId)
        {
            RadioGroup first = FindViewById<RadioGroup>(firstId);
            RadioGroup second = FindViewById<RadioGroup>(secondId);
            // Each group clears the other when it changes, so across the pair at most one button
            // stays checked.
            first.CheckedChange += (sender, e) => Select(e.CheckedId, second, selectedId);
            second.CheckedChange += (sender, e) => Select(e.CheckedId, first, selectedId);
        }

        private void Select(int checkedId, RadioGroup other, int selectedId)
        {
            // ClearCheck on the other group raises its own CheckedChange with -1. This guard stops
            // that echo, so the label is not blanked and the handlers do not bounce back and
            // forth.
            if (checkedId != -1)
            {
                other.ClearCheck();
                FindViewById<TextView>(selectedId).Text = FindViewById<RadioButton>(checkedId).Text;
            }
        }

        private bool IsChecked(int id)
        {
            // CompoundButton covers both check boxes and radio buttons, so one helper reads
            // either.
            return FindViewById<CompoundButton>(id).Checked;
        }

        private string CheckedText(int groupId)
        {
            int checkedId = FindViewById<RadioGroup>(groupId).CheckedRadioButtonId;
            // With nothing checked, the id is -1 and the caller gets an empty string rather than a
            // lookup on a missing view.
            return checkedId == -1 ? string.Empty : FindViewById<RadioButton>(checkedId).Text;
        }

        private void ShowMessage(string message)
        {
            // The dialog has only a message, with no title or buttons.
            new AlertDialog.Builder(this).SetMessage(message).Show();
        }
    }
}
