/*
 * Fills the operator list from the chosen country, or empties all settings boxes when no listed
 * country is chosen. The handler reads cbCountry's SelectedIndex and rebuilds cbOperators' items
 * from a fixed list for that index. It then selects the first operator, which hands control to
 * whatever handles cbOperators' own selection change. The nine text boxes are written only in the
 * fallback case, where each is emptied; in every listed case this method leaves them unchanged.
 */
using System;
using System.Windows.Forms;

namespace GarlaLix
{
    /// <summary>
    /// Lists a country's operators and fills the chosen operator's GPRS and MMS settings into the
    /// controls of the window that holds it.
    /// </summary>
    internal partial class OperatorSettings
    {
        /// <summary>
        /// Its SelectedIndex is the only input the handler reads. The case numbers below stand for
        /// positions in its item list, so adding or reordering countries means renumbering the
        /// cases to match.
        /// </summary>
        internal ComboBox cbCountry;
        internal ComboBox cbOperators;
        /// <summary>
        /// GPRS and MMS setting fields; this class writes to them only to empty them when no
        /// country case matches.
        /// </summary>
        internal TextBox tGPRSAPN;
        internal TextBox tGPRSUserName;
        internal TextBox tGPRSPassword;
        internal TextBox tMMSC;
        internal TextBox tMMSAPN;
        internal TextBox tMMSProxy;
        internal TextBox tMMSPort;
        internal TextBox tMMSUserName;
        internal TextBox tMMSPassword;

        /// <summary>
        /// Runs on each change of the country selection. Example: index 3 yields five operators
        /// with Bonbon first, and Bonbon is then selected; index -1, meaning no country is
        /// selected, falls to the default branch.
        /// </summary>
        internal void cbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that no entries from the previous country remain. This also leaves
            // no operator selected, so the later assignment of index 0 counts as a change.
            cbOperators.Items.Clear();
            switch (cbCountry.SelectedIndex)
            {
                // Names repeat across countries, for example Orange under cases 8, 10, 16, 17, 19
                // and 23, and spellings vary (T-Mobile, T-mobile, Tmobile, TMobile). Any lookup
                // keyed on the text alone must match these exact strings and cannot tell which
                // country was chosen.
                case 0:
                    cbOperators.Items.Add("AT&T");
                    cbOperators.Items.Add("T-Mobile");
                    break;
                case 1:
                    cbOperators.Items.Add("Telstra");
                    break;
                case 2:
                    cbOperators.Items.Add("China Mobile");
                    cbOperators.Items.Add("China Unicom");
                    break;
                case 3:
                    cbOperators.Items.Add("Bonbon");
                    cbOperators.Items.Add("Vipnet");
                    cbOperators.Items.Add("T-mobile");
                    cbOperators.Items.Add("Tele2");
                    cbOperators.Items.Add("Tomato");
                    break;
                case 4:
                    cbOperators.Items.Add("T-Mobile");
                    cbOperators.Items.Add("O2");
                    cbOperators.Items.Add("Vodafone");
                    break;
                case 5:
                    cbOperators.Items.Add("Telia");
                    cbOperators.Items.Add("Linds");
                    break;
                case 6:
                    cbOperators.Items.Add("Elisa");
                    cbOperators.Items.Add("Tele2");
                    cbOperators.Items.Add("Telia");
                    break;
                case 7:
                    cbOperators.Items.Add("AinaCom");
                    cbOperators.Items.Add("Dicame");
                    cbOperators.Items.Add("Dna");
                    cbOperators.Items.Add("Elisa");
                    cbOperators.Items.Add("Saunalahti");
                    cbOperators.Items.Add("Sonera");
                    cbOperators.Items.Add("Sonera Net");
                    cbOperators.Items.Add("TDC");
                    cbOperators.Items.Add("Tele Finland");
                    break;
                case 8:
                    cbOperators.Items.Add("FREE MOBILE");
                    cbOperators.Items.Add("Orange");
                    cbOperators.Items.Add("Bouygues Telecom");
                    cbOperators.Items.Add("SFR");
                    break;
                case 9:
                    cbOperators.Items.Add("Blau");
                    cbOperators.Items.Add("E-Plus");
                    cbOperators.Items.Add("O2");
                    cbOperators.Items.Add("T-Mobile");
                    cbOperators.Items.Add("Telekom");
                    cbOperators.Items.Add("Vodafone");
                    break;
                case 10:
                    cbOperators.Items.Add("Orange");
                    break;
                case 11:
                    cbOperators.Items.Add("TIM");
                    cbOperators.Items.Add("VODAFONE");
                    cbOperators.Items.Add("WIND");
                    break;
                case 12:
                    cbOperators.Items.Add("Tele2");
                    cbOperators.Items.Add("Bitė");
                    cbOperators.Items.Add("Omnitel");
                    break;
                case 13:
                    cbOperators.Items.Add("KPN");
                    break;
                case 14:
                    cbOperators.Items.Add("Vodafone");
                    cbOperators.Items.Add("Two Degree");
                    break;
                case 15:
                    cbOperators.Items.Add("Chess");
                    cbOperators.Items.Add("ICE Net");
                    cbOperators.Items.Add("OneCall");
                    cbOperators.Items.Add("Telia");
                    cbOperators.Items.Add("Telenor");
                    break;
                case 16:
                    cbOperators.Items.Add("Tmobile");
                    cbOperators.Items.Add("Orange");
                    cbOperators.Items.Add("Plus");
                    cbOperators.Items.Add("Play");
                    break;
                case 17:
                    cbOperators.Items.Add("DIGI");
                    cbOperators.Items.Add("Orange");
                    cbOperators.Items.Add("Telekom");
                    cbOperators.Items.Add("Vodafone");
                    break;
                case 18:
                    cbOperators.Items.Add("Beeline");
                    cbOperators.Items.Add("MTS");
                    cbOperators.Items.Add("Megafon");
                    break;
                case 19:
                    cbOperators.Items.Add("O2");
                    cbOperators.Items.Add("Orange");
                    cbOperators.Items.Add("TMobile");
                    break;
                case 20:
                    cbOperators.Items.Add("BOB");
                    cbOperators.Items.Add("Simobil");
                    cbOperators.Items.Add("T2");
                    cbOperators.Items.Add("Telekom");
                    cbOperators.Items.Add("Telemach");
                    break;
                case 21:
                    cbOperators.Items.Add("8TA");
                    cbOperators.Items.Add("CELLC");
                    cbOperators.Items.Add("MTN");
                    // The escape \xA0 puts a no-break space between the two words, so this entry
                    // does not equal the same text written with an ordinary space.
                    cbOperators.Items.Add("VIRGIN\xA0MOBILE");
                    cbOperators.Items.Add("VODACOM");
                    break;
                case 22:
                    cbOperators.Items.Add("Tele2");
                    cbOperators.Items.Add("Telia");
                    cbOperators.Items.Add("Telenor Mobilsurf");
                    break;
                case 23:
                    cbOperators.Items.Add("3");
                    cbOperators.Items.Add("O2 Contract");
                    cbOperators.Items.Add("O2 PAYG");
                    cbOperators.Items.Add("Orange");
                    cbOperators.Items.Add("Vodafone Contract");
                    cbOperators.Items.Add("Vodafone PAYG");
                    cbOperators.Items.Add("T-Mobile");
                    cbOperators.Items.Add("Tesco");
                    break;
                case 24:
                    // Country 24 offers a single Manual entry rather than operator names.
                    cbOperators.Items.Add("Manual");
                    break;
                // Reached when no country is selected (index -1) or the index is above 24. Every
                // settings box is emptied and the operator list and its text are reset, so no
                // values from a previous operator stay on screen.
                default:
                    tGPRSAPN.Text = "";
                    tMMSC.Text = "";
                    tMMSAPN.Text = "";
                    tMMSProxy.Text = "";
                    tMMSPort.Text = "";
                    tMMSUserName.Text = "";
                    tMMSPassword.Text = "";
                    tGPRSPassword.Text = "";
                    tGPRSUserName.Text = "";
                    cbOperators.Items.Clear();
                    cbOperators.Text = "";
                    break;
            }
            // Only the default branch leaves the list empty, and then nothing is selected.
            // Otherwise the first operator is chosen, which raises cbOperators'
            // SelectedIndexChanged because the index moves from -1 to 0.
            if (cbOperators.Items.Count != 0)
                cbOperators.SelectedIndex = 0;
        }
    }
}
