/*
 * Fills nine GPRS and MMS text boxes with preset connection values picked by two combo box
 * positions: the country list's SelectedIndex chooses an outer switch case, and inside it the
 * operator list's SelectedIndex chooses one preset. The handler first blanks every box, then
 * writes only the fields that preset defines, so whatever a preset leaves out shows as empty
 * rather than keeping the previous operator's text. The operator index is read against whichever
 * country index is current when the event fires; the same operator position means a different
 * preset under each country. Nothing here parses, checks or stores the values; they stay as plain
 * strings in the boxes until other code reads them.
 */
using System;
using System.Windows.Forms;

namespace GarlaLix
{
    internal partial class OperatorSettings
    {
        /// <summary>
        /// Runs when the operator selection changes, and works only through side effects on the
        /// text boxes; sender and e are not read. Example: with country index 1 and operator index
        /// 0, the reset leaves nine empty boxes, then the inner case writes the GPRS APN, MMSC, MMS
        /// APN, MMS proxy and MMS port, so the four credential boxes stay empty. Setting a box's
        /// Text to a different value raises its TextChanged event, so any handler on these boxes
        /// runs once per changed assignment, first seeing the blank state and then the preset
        /// value.
        /// </summary>
        internal void cbOperators_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The reset must come before the switch: presets assign only the fields they use, and
            // without this step a preset with no credentials would show the user name and password
            // of the operator picked before it. It also guarantees that a combination with no
            // matching case ends with every box empty.
            tGPRSAPN.Text = "";
            tMMSC.Text = "";
            tMMSAPN.Text = "";
            tMMSProxy.Text = "";
            tMMSPort.Text = "";
            tMMSUserName.Text = "";
            tMMSPassword.Text = "";
            tGPRSPassword.Text = "";
            tGPRSUserName.Text = "";

            // Outer dispatch on the country position, cases 0 to 24. A ComboBox reports -1 when
            // nothing is selected; that value, and any index above 24, falls to the default
            // branch. C# has no fall-through between non-empty cases, so each country case needs
            // its closing break.
            switch (cbCountry.SelectedIndex)
            {
                case 0:
                    // Inner dispatch on the operator position. None of the inner switches has a
                    // default, so an operator index with no case, including -1, leaves all nine
                    // boxes as the reset left them.
                    switch (cbOperators.SelectedIndex)
                    {
                        // The first preset sets seven of the nine boxes: both APNs, the MMSC,
                        // proxy, port and the MMS user name and password. The GPRS user name and
                        // password are not assigned and stay empty from the reset.
                        case 0:
                            tGPRSAPN.Text = "NXTGENPHONE";
                            tMMSC.Text = "http://mmsc.cingular.com";
                            tMMSAPN.Text = "wap.cingular";
                            // Proxy text is copied exactly as written, zero-padded octets
                            // included; no address parsing or normalization happens here, so the
                            // box shows these characters unchanged.
                            tMMSProxy.Text = "066.209.11.32";
                            tMMSPort.Text = "80";
                            tMMSUserName.Text = "wap@cingulargprs.com";
                            tMMSPassword.Text = "CINGULAR1";
                            break;
                        // Second preset under country 0: five fields only, with port "8080". All
                        // four credential boxes keep the empty text from the reset.
                        case 1:
                            tGPRSAPN.Text = "fast.t-mobile.com";
                            tMMSC.Text = "http://mms.msg.eng.t-mobile.com/mms/wapenc";
                            tMMSAPN.Text = "wap.voicestream.com";
                            tMMSProxy.Text = "216.155.165.50";
                            tMMSPort.Text = "8080";
                            break;
                    }
                    // Leaves the outer switch after the inner one finishes; without it the country
                    // case would not compile, since C# does not allow falling into the next case
                    // label.
                    break;
                // Country 1 has a single preset. Any operator index other than 0 matches no inner
                // case, so the boxes stay blank.
                case 1:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            // Five fields are set; the MMSC text carries its own port suffix,
                            // separate from the "80" written to the MMS port box.
                            tGPRSAPN.Text = "telstra.internet";
                            tMMSC.Text = "http://mmsc.telstra.com:8002";
                            tMMSAPN.Text = "telstra.mms";
                            tMMSProxy.Text = "10.1.1.180";
                            tMMSPort.Text = "80";
                            break;
                    }
                    break;
                // Two presets, both using the same proxy text and port "80"; they differ in APNs
                // and MMSC. Neither sets credentials.
                case 2:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "CMNET";
                            // This MMSC value has no scheme prefix, unlike the next preset's; the
                            // string is written to the box as is, so any scheme handling is up to
                            // the code that reads it.
                            tMMSC.Text = "mmsc.monternet.com";
                            tMMSAPN.Text = "CMWAP";
                            tMMSProxy.Text = "10.0.0.172";
                            tMMSPort.Text = "80";
                            break;
                        case 1:
                            tGPRSAPN.Text = "3gnet";
                            tMMSC.Text = "http://mmsc.myuni.com.cn";
                            tMMSAPN.Text = "3gwap";
                            tMMSProxy.Text = "10.0.0.172";
                            tMMSPort.Text = "80";
                            break;
                    }
                    break;
                // Five presets, indices 0 to 4, all with port "8080" and no credentials. Indices 0
                // and 2 write the same MMS APN and proxy text, and indices 1 and 4 write the same
                // proxy text, so switching between those pairs changes only the remaining fields.
                case 3:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "web.htgprs";
                            tMMSC.Text = "http://mms.bonbon.com.hr/servlets/mms";
                            tMMSAPN.Text = "mms.htgprs";
                            // Zero-padded octets are kept exactly as typed; the box receives this
                            // literal string.
                            tMMSProxy.Text = "10.012.000.004";
                            tMMSPort.Text = "8080";
                            break;
                        case 1:
                            tGPRSAPN.Text = "data.vip.hr";
                            tMMSC.Text = "http://mms.vipnet.hr/servlets/mms";
                            tMMSAPN.Text = "mms.vipnet.hr";
                            tMMSProxy.Text = "212.091.099.091";
                            tMMSPort.Text = "8080";
                            break;
                        case 2:
                            tGPRSAPN.Text = "internet.ht.hr";
                            tMMSC.Text = "http://mms.t-mobile.hr/servlets/mms";
                            tMMSAPN.Text = "mms.htgprs";
                            tMMSProxy.Text = "10.012.000.004";
                            tMMSPort.Text = "8080";
                            break;
                        // For index 3 the GPRS APN and the MMS APN receive the same text, so one
                        // APN serves both data and MMS for this preset.
                        case 3:
                            tGPRSAPN.Text = "internet.tele2.hr";
                            tMMSC.Text = "http://mmsc.tele2.hr";
                            tMMSAPN.Text = "internet.tele2.hr";
                            tMMSProxy.Text = "193.012.040.066";
                            tMMSPort.Text = "8080";
                            break;
                        case 4:
                            tGPRSAPN.Text = "tomato";
                            tMMSC.Text = "http://mms.Tomato.com.hr/servlets/mms";
                            tMMSAPN.Text = "mms.tomato.com.hr";
                            tMMSProxy.Text = "212.091.099.091";
                            tMMSPort.Text = "8080";
                            break;
                    }
                    break;
                // Three presets. Indices 0 and 2 also fill the MMS user name and password; index 1
                // leaves those empty and uses port "8080" where the other two use "80".
                case 4:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "http://mms";
                            tMMSAPN.Text = "mms.t-mobile.cz";
                            tMMSProxy.Text = "010.000.000.010";
                            tMMSPort.Text = "80";
                            // These MMS credentials are written only for this preset and index 2;
                            // the GPRS credential boxes remain empty in every case of this
                            // country.
                            tMMSUserName.Text = "mms";
                            tMMSPassword.Text = "mms";
                            break;
                        case 1:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "http://mms.o2active.cz:8002";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "160.218.160.218";
                            tMMSPort.Text = "8080";
                            break;
                        case 2:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "http://mms";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "010.011.010.111";
                            tMMSPort.Text = "80";
                            tMMSUserName.Text = "mms";
                            tMMSPassword.Text = "mms";
                            break;
                    }
                    break;
                // Two presets with port "8080" and no credentials. Index 0 writes the same text to
                // both the MMSC and MMS APN boxes, and neither of its values carries a scheme
                // prefix.
                case 5:
                    switch(cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "www.internet.mtelia.dk";
                            tMMSC.Text = "www.mms.mtelia.dk";
                            tMMSAPN.Text = "www.mms.mtelia.dk";
                            tMMSProxy.Text = "139.209.134.131";
                            tMMSPort.Text = "8080";
                            break;                        
                        case 1:
                            tGPRSAPN.Text = "websp";
                            tMMSC.Text = "http://mms.telia.dk";
                            tMMSAPN.Text = "mmssp";
                            tMMSProxy.Text = "193.209.134.131";
                            tMMSPort.Text = "8080";
                            break;
                    }
                    break;
                // Three presets, none with credentials. None of the MMSC values here starts with a
                // scheme prefix; index 0 uses a bare numeric address, and it is the only preset in
                // this method using port "8000".
                case 6:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "194.204.2.10";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "194.204.002.006";
                            tMMSPort.Text = "8000";
                            break;                        
                        case 1:
                            tGPRSAPN.Text = "internet.tele2.ee";
                            tMMSC.Text = "mmsc.tele2.ee";
                            tMMSAPN.Text = "mms.tele2.ee";
                            tMMSProxy.Text = "193.12.40.6";
                            tMMSPort.Text = "8080";
                            break;
                        case 2:
                            tGPRSAPN.Text = "internet.emt.ee";
                            tMMSC.Text = "mms.emt.ee/servlets/mms";
                            tMMSAPN.Text = "mms.emt.ee";
                            tMMSProxy.Text = "217.71.32.82";
                            tMMSPort.Text = "8080";
                            break;
                    }
                    break;
                // Nine presets, indices 0 to 8, the most for any country. None sets credentials.
                // Ports are "8080" for indices 0, 1, 2, 4 and 7 and "80" for 3, 5, 6 and 8.
                // Indices 5, 6 and 8 share the same proxy text, and 6 and 8 also share the MMSC
                // text, differing only in the MMS APN.
                case 7:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "internet.aina.fi";
                            tMMSC.Text = "http://mmsc.aina.fi";
                            tMMSAPN.Text = "mms.aina.fi";
                            tMMSProxy.Text = "10.1.1.2";
                            tMMSPort.Text = "8080";
                            break;                        
                        case 1:
                            tGPRSAPN.Text = "internet.dicame.fi";
                            tMMSC.Text = "http://mmsc.dicame.fi";
                            tMMSAPN.Text = "mms.dicame.fi";
                            tMMSProxy.Text = "10.1.1.13";
                            tMMSPort.Text = "8080";
                            break;
                        case 2:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "http://mmsc.dnafinland.fi";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "10.1.1.2";
                            tMMSPort.Text = "8080";
                            break;
                        case 3:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "http://mms.elisa.fi";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "213.161.41.57";
                            tMMSPort.Text = "80";
                            break;
                        case 4:
                            tGPRSAPN.Text = "internet.saunalahti";
                            tMMSC.Text = "http://mms.saunalahti.fi:8002/";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "10.1.1.2";
                            tMMSPort.Text = "8080";
                            break;
                        case 5:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "http://mms.sonera.fi:8002/";
                            // The MMS APN here contains a space; it is copied into the box
                            // unchanged, with no trimming or checking.
                            tMMSAPN.Text = "media point";
                            tMMSProxy.Text = "195.156.25.33";
                            tMMSPort.Text = "80";
                            break;
                        case 6:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "http://mms.sonera.net:8002/";
                            tMMSAPN.Text = "wap.sonera.net";
                            tMMSProxy.Text = "195.156.25.33";
                            tMMSPort.Text = "80";
                            break;
                        case 7:
                            tGPRSAPN.Text = "inet.tdc.fi";
                            tMMSC.Text = "http://mmsc.tdc.fi";
                            tMMSAPN.Text = "mms.tdc.fi";
                            tMMSProxy.Text = "10.1.12.2";
                            tMMSPort.Text = "8080";
                            break;
                        case 8:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "http://mms.sonera.net:8002/";
                            tMMSAPN.Text = "Tele Finland";
                            tMMSProxy.Text = "195.156.25.33";
                            tMMSPort.Text = "80";
                            break;
                    }
                    break;
                // Four presets. Index 1 is the first preset in the method to fill the GPRS user
                // name and password; the others leave both GPRS credentials and both MMS
                // credentials empty.
                case 8:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "free";
                            // No scheme prefix on this MMSC, unlike the other three presets of
                            // this country.
                            tMMSC.Text = "mms.free.fr";
                            tMMSAPN.Text = "mmsfree";
                            tMMSProxy.Text = "212.27.40.225";
                            tMMSPort.Text = "80";
                            break;
                        case 1:
                            tGPRSAPN.Text = "orange.fr";
                            // Only the GPRS credentials are set for this preset; the MMS user name
                            // and password stay empty from the reset.
                            tGPRSUserName.Text = "orange";
                            tGPRSPassword.Text = "orange";
                            tMMSC.Text = "http://mms.orange.fr";
                            tMMSAPN.Text = "orange.acte";
                            tMMSProxy.Text = "192.168.10.200";
                            tMMSPort.Text = "8080";
                            break;
                        case 2:
                            tGPRSAPN.Text = "mmsbouygtel.com";
                            tMMSC.Text = "http://mms.bouyguestelecom.fr/mms/wap";
                            tMMSAPN.Text = "mmsbouygtel.com";
                            tMMSProxy.Text = "62.201.137.17";
                            tMMSPort.Text = "8080";
                            break;
                        case 3:
                            tGPRSAPN.Text = "sl2sfr";
                            tMMSC.Text = "http://mms1";
                            tMMSAPN.Text = "mmssfr";
                            tMMSProxy.Text = "10.151.0.1";
                            tMMSPort.Text = "8080";
                            break;
                    }
                    break;
                // Six presets. Indices 0, 3 and 4 fill all four credential boxes, index 1 fills
                // only the MMS pair, and 2 and 5 fill none. Indices 0 and 1 share the GPRS APN,
                // MMSC and MMS APN text but differ in proxy formatting, port and credentials.
                case 9:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "internet.eplus.de";
                            tGPRSUserName.Text = "blau";
                            tGPRSPassword.Text = "blau";
                            tMMSC.Text = "http://mms/eplus";
                            tMMSAPN.Text = "mms.eplus.de";
                            // Same address as index 1's proxy but written with zero padding; the
                            // two presets put different strings into the box.
                            tMMSProxy.Text = "212.023.097.153";
                            // Port "5080" is one of only two uses of this value in the method; the
                            // box holds it as text, so no numeric range is checked here.
                            tMMSPort.Text = "5080";
                            tMMSUserName.Text = "blau";
                            tMMSPassword.Text = "blau";
                            break;
                        case 1:
                            tGPRSAPN.Text = "internet.eplus.de";
                            tMMSC.Text = "http://mms/eplus";
                            tMMSAPN.Text = "mms.eplus.de";
                            tMMSProxy.Text = "212.23.97.153";
                            tMMSPort.Text = "80";
                            tMMSUserName.Text = "mms";
                            tMMSPassword.Text = "mms";
                            break;
                        case 2:
                            tGPRSAPN.Text = "pinternet.interkom.de";
                            tMMSC.Text = "http://10.81.0.7:8002/";
                            tMMSAPN.Text = "internet";
                            tMMSProxy.Text = "195.182.114.52";
                            tMMSPort.Text = "8080";
                            break;
                        case 3:
                            // Indices 3 and 4 differ in GPRS APN and in the letter case of the
                            // user names; both write port "8008" and the same MMSC, MMS APN and
                            // proxy.
                            tGPRSAPN.Text = "internet.t-mobile";
                            tGPRSUserName.Text = "T-mobile";
                            tGPRSPassword.Text = "tm";
                            tMMSC.Text = "http://mms.t-mobile.de/servlets/mms";
                            tMMSAPN.Text = "mms.t-d1.de";
                            tMMSProxy.Text = "172.028.023.131";
                            tMMSPort.Text = "8008";
                            tMMSUserName.Text = "T-mobile";
                            tMMSPassword.Text = "mms";
                            break;
                        case 4:
                            tGPRSAPN.Text = "internet.telekom";
                            tGPRSUserName.Text = "t-mobile";
                            tGPRSPassword.Text = "tm";
                            tMMSC.Text = "http://mms.t-mobile.de/servlets/mms";
                            tMMSAPN.Text = "mms.t-d1.de";
                            tMMSProxy.Text = "172.028.023.131";
                            tMMSPort.Text = "8008";
                            tMMSUserName.Text = "t-mobile";
                            tMMSPassword.Text = "mms";
                            break;
                        case 5:
                            tGPRSAPN.Text = "web.vodafone.de";
                            tMMSC.Text = "http://139.7.24.1/servlets/mms";
                            tMMSAPN.Text = "event.vodafone.de";
                            tMMSProxy.Text = "139.007.029.017";
                            tMMSPort.Text = "8080";
                            break;
                    }
                    break;
                // A single preset that sets the GPRS user name and password but leaves the MMS
                // credentials empty. Operator indices above 0 leave all boxes blank.
                case 10:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "uinternet";
                            tGPRSUserName.Text = "orange";
                            tGPRSPassword.Text = "orange";
                            tMMSC.Text = "http://192.168.220.15/servlets/mms";
                            tMMSAPN.Text = "uwap.orange.co.il";
                            tMMSProxy.Text = "192.118.11.55";
                            tMMSPort.Text = "8080";
                            break;
                    }
                    break;
                // Three presets, none with credentials. Indices 0 and 1 use port "80", index 2
                // uses "8080".
                case 11:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "ibox.tim.it";
                            tMMSC.Text = "http://mms.tim.it/servlets/mms";
                            tMMSAPN.Text = "mms.tim.it";
                            tMMSProxy.Text = "213.230.130.89";
                            tMMSPort.Text = "80";
                            break;
                        case 1:
                            tGPRSAPN.Text = "mobile.vodafone.it";
                            tMMSC.Text = "http://mms.vodafone.it/servlets/mms";
                            tMMSAPN.Text = "mms.vodafone.it";
                            tMMSProxy.Text = "10.128.224.10";
                            tMMSPort.Text = "80";
                            break;
                        case 2:
                            tGPRSAPN.Text = "internet.wind";
                            tMMSC.Text = "http://mms.wind.it";
                            tMMSAPN.Text = "mms.wind";
                            tMMSProxy.Text = "212.245.244.11";
                            tMMSPort.Text = "8080";
                            break;
                    }
                    break;
                // Three presets with port "8080". Index 0 sets no credentials; indices 1 and 2
                // fill the MMS user name and password but leave the GPRS pair empty.
                case 12:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "internet.tele2.lt";
                            tMMSC.Text = "http://mmsc.tele2.lt";
                            tMMSAPN.Text = "mms.tele2.lt";
                            tMMSProxy.Text = "193.12.40.29";
                            tMMSPort.Text = "8080";
                            break;
                        case 1:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "http://mmsc/servlets/mms";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "192.168.150.2";
                            tMMSPort.Text = "8080";
                            tMMSUserName.Text = "mms@mms";
                            tMMSPassword.Text = "mms";
                            break;
                        case 2:
                            tGPRSAPN.Text = "omnitel";
                            tMMSC.Text = "http://mms.omnitel.net:8002/";
                            tMMSAPN.Text = "gprs.mms.lt";
                            tMMSProxy.Text = "194.176.32.149";
                            tMMSPort.Text = "8080";
                            tMMSUserName.Text = "mms";
                            tMMSPassword.Text = "mms";
                            break;
                    }
                    break;
                // One preset, port "5080", with the same text in both APN boxes. Any other
                // operator index leaves the boxes blank.
                case 13:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "portalmmm.nl";
                            tMMSC.Text = "http://mp.mobiel.kpn/mmsc";
                            tMMSAPN.Text = "portalmmm.nl";
                            tMMSProxy.Text = "10.10.100.20";
                            tMMSPort.Text = "5080";
                            break;
                    }
                    break;
                // Two presets with port "8080" and no credentials. Index 0 writes the same APN to
                // both APN boxes; index 1's MMSC carries its own port suffix.
                case 14:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "live.vodafone.com";
                            tMMSC.Text = "http://pxt.vodafone.net.nz/pxtsend";
                            tMMSAPN.Text = "live.vodafone.com";
                            tMMSProxy.Text = "172.30.38.3";
                            tMMSPort.Text = "8080";
                            break;
                        case 1:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "http://mms.2degreesmobile.net.nz:48090";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "118.148.01.118";
                            tMMSPort.Text = "8080";
                            break;
                    }
                    break;
                // Five presets. Indices 0 and 4 fill the MMS user name and password; 1, 2 and 3
                // set no credentials. Ports are "80" for 0 to 2 and "8080" for 3 and 4.
                case 15:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "netcom";
                            tMMSC.Text = "http://mms/";
                            tMMSAPN.Text = "mms.netcom.no";
                            tMMSProxy.Text = "193.209.134.133";
                            tMMSPort.Text = "80";
                            tMMSUserName.Text = "chess";
                            tMMSPassword.Text = "chess";
                            break;
                        case 1:
                            tGPRSAPN.Text = "ice.net";
                            tMMSC.Text = "http://mms";
                            tMMSAPN.Text = "mms.ice.net";
                            tMMSProxy.Text = "10.10.10.10";
                            tMMSPort.Text = "80";
                            break;
                        case 2:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "http://mms.nwn.no";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "188.149.250.10";
                            tMMSPort.Text = "80";
                            break;
                        case 3:
                            // Index 3 writes identical text to both APN boxes, so its data and MMS
                            // traffic use one APN.
                            tGPRSAPN.Text = "telia";
                            tMMSC.Text = "http://mm/";
                            tMMSAPN.Text = "telia";
                            tMMSProxy.Text = "212.169.66.4";
                            tMMSPort.Text = "8080";
                            break;
                        case 4:
                            tGPRSAPN.Text = "telenor";
                            tMMSC.Text = "http://mmsc";
                            tMMSAPN.Text = "telenor";
                            tMMSProxy.Text = "10.10.10.11";
                            tMMSPort.Text = "8080";
                            tMMSUserName.Text = "dj";
                            tMMSPassword.Text = "dj";
                            break;
                    }
                    break;
                // Four presets that all write the same GPRS APN and MMS APN text and port "8080",
                // so they differ only in MMSC and proxy. None of their MMSC values has a scheme
                // prefix, and none sets credentials.
                case 16:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "mms/servlets/mms";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "213.158.194.226";
                            tMMSPort.Text = "8080";
                            break;
                        case 1:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "mms.orange.pl";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "192.168.006.104";
                            tMMSPort.Text = "8080";
                            break;
                        case 2:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "mms.plusgsm.pl:8002";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "212.002.096.016";
                            tMMSPort.Text = "8080";
                            break;
                        case 3:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "10.10.28.164/mms/wapenc";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "010.010.025.005";
                            tMMSPort.Text = "8080";
                            break;
                    }
                    break;
                // Indices 0, 2 and 3 write only the GPRS APN. Example: choosing index 2 after
                // index 1 first blanks all nine boxes, then sets one field, so the MMSC, proxy,
                // port and MMS credentials that index 1 had shown are gone. Only index 1 fills the
                // MMS fields, using port "8799" and MMS credentials.
                case 17:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "prepaid";
                            break;
                        case 1:
                            tGPRSAPN.Text = "net";
                            tMMSC.Text = "http://wap.mms.orange.ro:8002";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "62.217.247.252";
                            tMMSPort.Text = "8799";
                            tMMSUserName.Text = "mms";
                            tMMSPassword.Text = "mms";
                            break;
                        case 2:
                            tGPRSAPN.Text = "broadband";
                            break;
                        case 3:
                            tGPRSAPN.Text = "internet.vodafone.ro";
                            break;
                    }
                    break;
                // Three presets, and every one fills the GPRS user name and password. Indices 0
                // and 1 also fill the MMS credentials with the same texts as their GPRS pair;
                // index 2 leaves the MMS pair empty. All use port "8080".
                case 18:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "internet.beeline.ru";
                            tGPRSUserName.Text = "beeline";
                            tGPRSPassword.Text = "beeline";
                            tMMSC.Text = "http://mms";
                            tMMSAPN.Text = "mms.beeline.ru";
                            tMMSProxy.Text = "192.168.94.23";
                            tMMSPort.Text = "8080";
                            tMMSUserName.Text = "beeline";
                            tMMSPassword.Text = "beeline";
                            break;
                        case 1:
                            tGPRSAPN.Text = "internet.mts.ru";
                            tGPRSUserName.Text = "mts";
                            tGPRSPassword.Text = "mts";
                            tMMSC.Text = "http://mms";
                            tMMSAPN.Text = "mms.mts.ru";
                            tMMSProxy.Text = "192.168.192.192";
                            tMMSPort.Text = "8080";
                            tMMSUserName.Text = "mts";
                            tMMSPassword.Text = "mts";
                            break;
                        case 2:
                            tGPRSAPN.Text = "internet";
                            tGPRSUserName.Text = "gdata";
                            tGPRSPassword.Text = "gdata";
                            tMMSC.Text = "http://mmsc:8002";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "10.10.10.10";
                            tMMSPort.Text = "8080";
                            break;
                    }
                    break;
                // Three presets without credentials. Index 1 uses port "8799", the others "8080";
                // index 2's proxy is zero-padded text.
                case 19:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "o2internet";
                            tMMSC.Text = "http://mms.o2world.sk:8002";
                            tMMSAPN.Text = "o2mms";
                            tMMSProxy.Text = "10.97.1.11";
                            tMMSPort.Text = "8080";
                            break;
                        case 1:
                            tGPRSAPN.Text = "internet.vip";
                            tMMSC.Text = "http://imms.orange.sk";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "213.151.208.145";
                            tMMSPort.Text = "8799";
                            break;
                        case 2:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "http://mms";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "192.168.001.001";
                            tMMSPort.Text = "8080";
                            break;
                    }
                    break;
                // Five presets. Indices 0, 1 and 3 fill all four credential boxes; 2 and 4 fill
                // none. Indices 0 and 1 share the MMSC and proxy text but use ports "8080" and
                // "9201".
                case 20:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "internet.bob.si";
                            tGPRSUserName.Text = "bob";
                            tGPRSPassword.Text = "internet";
                            tMMSC.Text = "http://mmc";
                            tMMSAPN.Text = "mms.bob.si";
                            tMMSProxy.Text = "80.95.224.46";
                            tMMSPort.Text = "8080";
                            tMMSUserName.Text = "bob";
                            tMMSPassword.Text = "mms";
                            break;
                        case 1:
                            tGPRSAPN.Text = "internet.simobil.si";
                            tGPRSUserName.Text = "simobil";
                            tGPRSPassword.Text = "internet";
                            tMMSC.Text = "http://mmc";
                            tMMSAPN.Text = "mms.simobil.si";
                            tMMSProxy.Text = "80.95.224.46";
                            tMMSPort.Text = "9201";
                            tMMSUserName.Text = "simobil";
                            tMMSPassword.Text = "internet";
                            break;
                        case 2:
                            // This preset writes the same text to both APN boxes and has no
                            // credentials.
                            tGPRSAPN.Text = "mms.t-2.net";
                            tMMSC.Text = "http://www.mms.t-2.net:8002";
                            tMMSAPN.Text = "mms.t-2.net";
                            tMMSProxy.Text = "172.20.18.137";
                            tMMSPort.Text = "8080";
                            break;
                        case 3:
                            tGPRSAPN.Text = "internet";
                            tGPRSUserName.Text = "mobitel";
                            tGPRSPassword.Text = "internet";
                            tMMSC.Text = "http://mms.telekom.si";
                            tMMSAPN.Text = "internet";
                            tMMSProxy.Text = "213.229.249.40";
                            tMMSPort.Text = "8080";
                            tMMSUserName.Text = "mobitel";
                            tMMSPassword.Text = "internet";
                            break;
                        case 4:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "http://mms.telemach.net:8002";
                            tMMSAPN.Text = "internet";
                            tMMSProxy.Text = "91.185.221.85";
                            tMMSPort.Text = "8080";
                            break;
                    }
                    break;
                // Five presets with port "8080". Indices 0, 2, 3 and 4 set the GPRS user name but
                // never the GPRS password, so that box stays empty from the reset. Only index 0
                // also fills the MMS credentials; index 1 sets none.
                case 21:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "internet";
                            tGPRSUserName.Text = "guest";
                            tMMSC.Text = "http://mms.8ta.com:38090/was";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "41.151.254.162";
                            tMMSPort.Text = "8080";
                            tMMSUserName.Text = "guest";
                            tMMSPassword.Text = "guest";
                            break;
                        case 1:
                            tGPRSAPN.Text = "internet";
                            tMMSC.Text = "http://mms.cmobile.co.za/";
                            tMMSAPN.Text = "mms";
                            tMMSProxy.Text = "196.031.116.250";
                            tMMSPort.Text = "8080";
                            break;
                        case 2:
                            // This GPRS APN text matches one used under country 7; each preset is
                            // independent, so changing one does not affect the other.
                            tGPRSAPN.Text = "internet.saunalahti";
                            tGPRSUserName.Text = "guest";
                            tMMSC.Text = "http://mms.mtn.co.za/mms/wapenc";
                            tMMSAPN.Text = "mymtn";
                            tMMSProxy.Text = "196.011.240.241";
                            tMMSPort.Text = "8080";
                            break;
                        case 3:
                            tGPRSAPN.Text = "vdata";
                            tGPRSUserName.Text = "guest";
                            tMMSC.Text = "http://mms.virginmobile.co.za";
                            tMMSAPN.Text = "vmms";
                            tMMSProxy.Text = "196.31.116.242";
                            tMMSPort.Text = "8080";
                            break;
                        case 4:
                            tGPRSAPN.Text = "internet";
                            tGPRSUserName.Text = "guest";
                            tMMSC.Text = "http://mmsc.vodacom4me.co.za/";
                            tMMSAPN.Text = "mms.vodacom.net";
                            tMMSProxy.Text = "196.006.128.13";
                            tMMSPort.Text = "8080";
                            break;
                    }
                    break;
                // Three presets. Only index 1 fills the MMS user name and password. Index 0 writes
                // the same APN to both APN boxes, as does index 2, which is also the only one here
                // using port "8799".
                case 22:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "internet.tele2.se";
                            tMMSC.Text = "http://mmsc.tele2.se";
                            tMMSAPN.Text = "internet.tele2.se";
                            tMMSProxy.Text = "130.244.202.030";
                            tMMSPort.Text = "8080";
                            break;
                        case 1:
                            tGPRSAPN.Text = "online.telia.se";
                            tMMSC.Text = "http://mmss";
                            tMMSAPN.Text = "mms.telia.se";
                            tMMSProxy.Text = "193.209.134.132";
                            tMMSPort.Text = "8080";
                            tMMSUserName.Text = "mms";
                            tMMSPassword.Text = "telia";
                            break;
                        case 2:
                            tGPRSAPN.Text = "services.telenor.se";
                            tMMSC.Text = "http://mms";
                            tMMSAPN.Text = "services.telenor.se";
                            tMMSProxy.Text = "172.30.253.241";
                            tMMSPort.Text = "8799";
                            break;
                    }
                    break;
                // Eight presets, indices 0 to 7. Every index except 0 fills all four credential
                // boxes; index 0 sets none and uses port "8799". Indices 1, 2 and 7 share the
                // MMSC, proxy and port "8080"; indices 4 and 5 share the MMSC, MMS APN and proxy
                // but use ports "8799" and "9201".
                case 23:
                    switch (cbOperators.SelectedIndex)
                    {
                        case 0:
                            tGPRSAPN.Text = "three.co.uk";
                            tMMSC.Text = "http://mms.um.three.co.uk:10021/mmsc";
                            tMMSAPN.Text = "mms.three.co.uk";
                            tMMSProxy.Text = "217.171.129.2";
                            tMMSPort.Text = "8799";
                            break;
                        case 1:
                            tGPRSAPN.Text = "mobile.o2.co.uk";
                            tGPRSUserName.Text = "web";
                            tGPRSPassword.Text = "password";
                            tMMSC.Text = "http://mmsc.mms.o2.co.uk:8002";
                            tMMSAPN.Text = "wap.o2.co.uk";
                            tMMSProxy.Text = "193.113.200.195";
                            tMMSPort.Text = "8080";
                            tMMSUserName.Text = "o2wap";
                            tMMSPassword.Text = "password";
                            break;
                        // Index 2 matches index 1 on the GPRS fields, MMSC, proxy and port; only
                        // the MMS APN and MMS credentials change.
                        case 2:
                            tGPRSAPN.Text = "mobile.o2.co.uk";
                            tGPRSUserName.Text = "web";
                            tGPRSPassword.Text = "password";
                            tMMSC.Text = "http://mmsc.mms.o2.co.uk:8002";
                            tMMSAPN.Text = "payandgo.o2.co.uk";
                            tMMSProxy.Text = "193.113.200.195";
                            tMMSPort.Text = "8080";
                            tMMSUserName.Text = "payandgo";
                            tMMSPassword.Text = "password";
                            break;
                        case 3:
                            tGPRSAPN.Text = "orangeinternet";
                            tGPRSUserName.Text = "user";
                            tGPRSPassword.Text = "pass";
                            tMMSC.Text = "http://mms.orange.co.uk/";
                            tMMSAPN.Text = "orangemms";
                            tMMSProxy.Text = "192.168.224.010";
                            tMMSPort.Text = "9201";
                            tMMSUserName.Text = "Orange";
                            tMMSPassword.Text = "Multimedia";
                            break;
                        case 4:
                            tGPRSAPN.Text = "internet";
                            tGPRSUserName.Text = "web";
                            tGPRSPassword.Text = "web";
                            tMMSC.Text = "http://mms.vodafone.co.uk/servlets/mms/";
                            tMMSAPN.Text = "wap.vodafone.co.uk";
                            tMMSProxy.Text = "212.183.137.12";
                            tMMSPort.Text = "8799";
                            tMMSUserName.Text = "wap";
                            tMMSPassword.Text = "wap";
                            break;
                        case 5:
                            tGPRSAPN.Text = "pp.vodafone.co.uk";
                            tGPRSUserName.Text = "web";
                            tGPRSPassword.Text = "web";
                            tMMSC.Text = "http://mms.vodafone.co.uk/servlets/mms/";
                            tMMSAPN.Text = "wap.vodafone.co.uk";
                            tMMSProxy.Text = "212.183.137.12";
                            tMMSPort.Text = "9201";
                            tMMSUserName.Text = "wap";
                            tMMSPassword.Text = "wap";
                            break;
                        // This preset uses the same text for both APN boxes while its GPRS and MMS
                        // user names are also the same text, differing only in the passwords.
                        case 6:
                            tGPRSAPN.Text = "general.t-mobile.uk";
                            tGPRSUserName.Text = "user";
                            tGPRSPassword.Text = "wap";
                            tMMSC.Text = "http://mmsc.t-mobile.co.uk:8002/";
                            tMMSAPN.Text = "general.t-mobile.uk";
                            tMMSProxy.Text = "149.254.211.10";
                            tMMSPort.Text = "9201";
                            tMMSUserName.Text = "user";
                            tMMSPassword.Text = "one2one";
                            break;
                        case 7:
                            tGPRSAPN.Text = "prepay.tesco-mobile.com";
                            tGPRSUserName.Text = "tescowap";
                            tGPRSPassword.Text = "password";
                            tMMSC.Text = "http://mmsc.mms.o2.co.uk:8002";
                            tMMSAPN.Text = "prepay.tesco-mobile.com";
                            tMMSProxy.Text = "193.113.200.195";
                            tMMSPort.Text = "8080";
                            tMMSUserName.Text = "tescowap";
                            tMMSPassword.Text = "password";
                            break;
                    }
                    break;
                // Country 24 assigns nothing, so the boxes keep the empty text from the reset
                // whatever the operator index. Example: country 24 with operator 0 shows nine
                // empty boxes, and the user has to fill every field by hand.
                case 24:
                    break;
                // Catches a country index of -1, meaning no selection, and any index above 24. It
                // writes empty strings to all nine boxes, giving the same state as the reset at
                // the top.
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
                    break;
            }
        }
    }
}
