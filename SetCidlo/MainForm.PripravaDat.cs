/*
 * Fills the outgoing buffers with sensor settings read from the form's controls, using one byte
 * layout per sensor type, and sets the window's captions. There are two paths. The M673B, M152x
 * and M152xB layouts fill DataOdeslat at fixed offsets and pass the whole buffer to ZapisUsbData.
 * The T001A and M673C layouts build command frames in DataCommand and send each one with
 * OdesliData. Each frame starts with a dot and W, then A with a start address or B with a byte
 * count; in every B frame that count covers index 4 to the end, so the length given to OdesliData
 * is the count plus four. Words are split with two WordToByte calls, the false call first, and
 * NastavJazykOkna only sets captions from Texty.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace SetCidlo
{
    /// <summary>
    /// Description of MainForm.
    /// </summary>
    public partial class MainForm : Form
    {
        /////////////////////////////////////////////////////////// PRIPRAV DATA M673B /////////////////////////////////////////////////////////////////
        private void PripravDataM673B()
        {
            // Bytes 0 to 6 are filled with 0xFF in this layout and the settings begin at index 7,
            // so each offset here is seven higher than the same field in PripravDataM152x.
            DataOdeslat[0] = 0xFF;
            DataOdeslat[1] = 0xFF;
            DataOdeslat[2] = 0xFF;
            DataOdeslat[3] = 0xFF;
            DataOdeslat[4] = 0xFF;
            DataOdeslat[5] = 0xFF;
            DataOdeslat[6] = 0xFF;
            // Byte 7 is 0 when the combo box is at index 1 and 1 otherwise; byte 48 below takes
            // the opposite value from the same combo box, so the two must change together.
            DataOdeslat[7] = Convert.ToByte((cbVentil.SelectedIndex == 1) ? 0 : 1);
            // The decimal is truncated to UInt16 before splitting, and an explicit
            // decimal-to-UInt16 cast throws OverflowException outside 0 to 65535, so the control's
            // range limits what can be sent.
            DataOdeslat[8] = Program.WordToByte((UInt16)numCasOtevrit.Value, false);
            DataOdeslat[9] = Program.WordToByte((UInt16)numCasOtevrit.Value, true);
            DataOdeslat[10] = Program.WordToByte((UInt16)numCasZavrit.Value, false);
            DataOdeslat[11] = Program.WordToByte((UInt16)numCasZavrit.Value, true);
            DataOdeslat[12] = Convert.ToByte((chbReverzVentil.Checked)?1:0);
            // The start and end scaling depends on the exact text in lbVerze. For numKonec of 10,
            // "5.1" sends 40, "6.0" sends 1000 and any other text sends 390. numStart is
            // multiplied by 4 except under "6.0", where it is multiplied by 7. Text such as "6" or
            // "6.00" falls into the last branch.
            if (lbVerze.Text == "5.1")
            {
                DataOdeslat[15] = Program.WordToByte((UInt16)(numKonec.Value * 4), false);
                DataOdeslat[16] = Program.WordToByte((UInt16)(numKonec.Value * 4), true);
                DataOdeslat[13] = Program.WordToByte((UInt16)(numStart.Value * 4), false);
                DataOdeslat[14] = Program.WordToByte((UInt16)(numStart.Value * 4), true);
            }
            else
            {
                if (lbVerze.Text == "6.0")
                {
                    DataOdeslat[15] = Program.WordToByte((UInt16)(numKonec.Value * 100), false);
                    DataOdeslat[16] = Program.WordToByte((UInt16)(numKonec.Value * 100), true);
                    DataOdeslat[13] = Program.WordToByte((UInt16)(numStart.Value * 7), false);
                    DataOdeslat[14] = Program.WordToByte((UInt16)(numStart.Value * 7), true);
                }
                else
                {
                    DataOdeslat[15] = Program.WordToByte((UInt16)(numKonec.Value * 39), false);
                    DataOdeslat[16] = Program.WordToByte((UInt16)(numKonec.Value * 39), true);
                    DataOdeslat[13] = Program.WordToByte((UInt16)(numStart.Value * 4), false);
                    DataOdeslat[14] = Program.WordToByte((UInt16)(numStart.Value * 4), true);
                }
            }
            // Seconds become thousandths, so 1.5 gives 1500; an entry above 65.535 makes the cast
            // throw.
            DataOdeslat[17] = Program.WordToByte((UInt16)(numSplachnuti.Value * 1000), false);
            DataOdeslat[18] = Program.WordToByte((UInt16)(numSplachnuti.Value * 1000), true);
            DataOdeslat[19] = Convert.ToByte((chbPredoplach.Checked)?1:0);
            DataOdeslat[20] = Program.WordToByte((UInt16)(numPredoplachDelka.Value * 1000), false);
            DataOdeslat[21] = Program.WordToByte((UInt16)(numPredoplachDelka.Value * 1000), true);
            DataOdeslat[22] = Convert.ToByte((chbPooplach.Checked)?1:0);
            DataOdeslat[23] = Program.WordToByte((UInt16)(numPooplachDelka.Value * 1000), false);
            DataOdeslat[24] = Program.WordToByte((UInt16)(numPooplachDelka.Value * 1000), true);
            DataOdeslat[25] = Program.WordToByte((UInt16)(numPooplachZpozdeni.Value * 1000), false);
            DataOdeslat[26] = Program.WordToByte((UInt16)(numPooplachZpozdeni.Value * 1000), true);
            DataOdeslat[27] = Convert.ToByte((chbAutSplachCas.Checked)?1:0);
            // Convert.ToByte on a decimal rounds to the nearest whole number, with ties going to
            // the even one, and throws above 255. numAutCas and the other single-byte entries must
            // therefore stay within 0 to 255.
            DataOdeslat[28] = Convert.ToByte(numAutCas.Value);
            DataOdeslat[29] = Convert.ToByte((chbAutSplachPocet.Checked)?1:0);
            DataOdeslat[30] = Convert.ToByte(numAutPocet.Value);
            DataOdeslat[31] = Convert.ToByte(numCitlivost.Value);
            DataOdeslat[32] = Rok;
            DataOdeslat[33] = Mesic;
            DataOdeslat[34] = Den;
            // The counter is split into four bytes, most significant first, as the decoders read
            // it. For example, 70000 gives 0, 1, 17 and 112.
            UInt32 cidloPocet = CPocet;
            DataOdeslat[35] = Convert.ToByte(cidloPocet / 16777216);
            cidloPocet = cidloPocet % 16777216;
            DataOdeslat[36] = Convert.ToByte(cidloPocet / 65536);
            cidloPocet = cidloPocet % 65536;
            DataOdeslat[37] = Convert.ToByte(cidloPocet / 256);
            DataOdeslat[38] = Convert.ToByte(cidloPocet % 256);
            // SelectedIndex is -1 when nothing is selected, and Convert.ToByte throws on -1, so
            // the combo box needs a selection before this runs.
            DataOdeslat[39] = Convert.ToByte(cbFunkceCidla.SelectedIndex);
            DataOdeslat[40] = Program.WordToByte((UInt16)(numAutPocetZpozdeni.Value * 1000), false);
            DataOdeslat[41] = Program.WordToByte((UInt16)(numAutPocetZpozdeni.Value * 1000), true);
            DataOdeslat[42] = Program.WordToByte((UInt16)(numAutCasSplach.Value * 1000), false);
            DataOdeslat[43] = Program.WordToByte((UInt16)(numAutCasSplach.Value * 1000), true);
            DataOdeslat[44] = Program.WordToByte((UInt16)(numAutPocetSplach.Value * 1000), false);
            DataOdeslat[45] = Program.WordToByte((UInt16)(numAutPocetSplach.Value * 1000), true);
            DataOdeslat[46] = 0;
            // The signalling index fills the low bits, bit 7 is set for cbMagnetVoda and bit 6 for
            // cbMagnetStop. For index 2 with both boxes ticked the byte is 2 | 0x80 | 0x40 = 194.
            // An index of 64 or more would overlap the flag bits, and with no selection the -1
            // index ORs to -1 and the conversion throws.
            int signalByte = cbSignalizace.SelectedIndex;
            if(cbMagnetVoda.Checked)
            {
                signalByte = signalByte | 0x80;
            }
            if (cbMagnetStop.Checked)
            {
                signalByte = signalByte | 0x40;
            }
            DataOdeslat[47] = Convert.ToByte(signalByte);
            DataOdeslat[48] = Convert.ToByte((cbVentil.SelectedIndex == 1) ? 1 : 0);
            // Linear mapping onto a word: each unit above 5 adds 143 to a base of 1936, so 5 gives
            // 1936 and 6 gives 2079. A result below zero or above 65535 makes the cast throw.
            decimal napeti = (HlidaniNapeti - 5) * 143 + 1936;
            DataOdeslat[49] = Program.WordToByte((UInt16)napeti, false);
            DataOdeslat[50] = Program.WordToByte((UInt16)napeti, true);
            // The service interval takes three bytes with the least significant at index 52, the
            // reverse of the counter's order. The remainder by 65536 fills bytes 52 and 53 (100000
            // leaves 34464), and the quotient, which must not exceed 255, goes to byte 54.
            DataOdeslat[54] = Convert.ToByte(ServisInterval / 65536); //MSB, 3 bajty
            DataOdeslat[53] = Program.WordToByte((UInt16)(ServisInterval % 65536), true);
            DataOdeslat[52] = Program.WordToByte((UInt16)(ServisInterval % 65536), false); //LSB
            DataOdeslat[51] = 1; // Servis povolen
            // With service disabled, the interval bytes are overwritten with 0xFF and the flag
            // with 0. The computation above still runs first, so an out-of-range ServisInterval
            // throws even when service is off.
            if (!ServisPovolen)
            {
                DataOdeslat[54] = 0xFF; //MSB, 3 bajty
                DataOdeslat[53] = 0xFF;
                DataOdeslat[52] = 0xFF; //LSB
                DataOdeslat[51] = 0; // Servis je vypnutý, není povolen
            }
            // Vykon is shifted into the top three bits, so 3 gives 96; any value above 7 exceeds
            // 255 and Convert.ToByte throws.
            DataOdeslat[55] = Convert.ToByte(Vykon << 5);
            // Each sensor threshold is sent as a word, the OFF value before the ON value.
            DataOdeslat[56] = Program.WordToByte((UInt16)SenzorOff, false); //OFF, 
            DataOdeslat[57] = Program.WordToByte((UInt16)SenzorOff, true);
            DataOdeslat[58] = Program.WordToByte((UInt16)SenzorON, false); //ON,
            DataOdeslat[59] = Program.WordToByte((UInt16)SenzorON, true);
            // Byte 60 is the last position written here; ZapisUsbData runs only after all 61
            // positions from 0 to 60 are set.
            if(InverzeSnimani == true)
            {
                DataOdeslat[60] = 1;
            }
            else
            {
                DataOdeslat[60] = 0;
            }
            ZapisUsbData();
        }

        ////////////////////////////////////////////////////////////// PRIPRAV DATA T001A /////////////////////////////////////////////////////////////////
        private void PripravDataT001A()
        {
            // Opening frame of the T001A write: dot, W, A, a start address of 7 and a zero byte,
            // five bytes in all as passed to OdesliData.
            DataCommand[0] = 46; // "." znak
            DataCommand[1] = 87; // "W" znak 
            DataCommand[2] = 65; // "A" znak 
            DataCommand[3] = 7; // adresa nastaveni
            DataCommand[4] = 0; // velikost nastaveni
            OdesliData(5, 0);

            // The count of 45 covers indexes 4 to 48, which is why OdesliData below gets 49;
            // adding a field means raising both numbers together. Index 4 falls inside the count
            // but carries 0.
            DataCommand[0] = 46; // "." znak
            DataCommand[1] = 87; // "W" znak 
            DataCommand[2] = 66; // "B" znak 
            DataCommand[3] = 45; // velikost nastaveni
            DataCommand[4] = 0;  // nepouzito
            //Nastaveni ventlilu
            DataCommand[5] = Program.WordToByte((UInt16)TL_nuPulsOtevri.Value, false);  // Delka pulsu pro otevreni ventilu, LSB
            DataCommand[6] = Program.WordToByte((UInt16)TL_nuPulsOtevri.Value, true); // Delka pulsu pro otevreni ventilu, MSB
            DataCommand[7] = Program.WordToByte((UInt16)TL_nuPulsZavri.Value, false); // Delka pulsu pro zavreni ventilu, LSB
            DataCommand[8] = Program.WordToByte((UInt16)TL_nuPulsZavri.Value, true);// Delka pulsu pro zavreni ventilu, MSB
            DataCommand[9] = Convert.ToByte(TL_chbOtocitPolaritu.Checked ? 1 : 0); //Otocit polaritu v ventlu
            DataCommand[10] = Program.WordToByte((UInt16)(TL_nuMaleSplA101.Value * 1000), false); // Splachnuti A101 MIN
            DataCommand[11] = Program.WordToByte((UInt16)(TL_nuMaleSplA101.Value * 1000), true);
            DataCommand[12] = Program.WordToByte((UInt16)(TL_nuMaleSplSlim.Value * 1000), false); // Splachnuti SLIM MIN
            DataCommand[13] = Program.WordToByte((UInt16)(TL_nuMaleSplSlim.Value * 1000), true);
            DataCommand[14] = Program.WordToByte((UInt16)(TL_nuVelkeSplA101.Value * 1000), false); // Splachnuti A101 MAX
            DataCommand[15] = Program.WordToByte((UInt16)(TL_nuVelkeSplA101.Value * 1000), true);
            DataCommand[16] = Program.WordToByte((UInt16)(TL_nuVelkeSplSlim.Value * 1000), false); // Splachnuti SLIM MAX
            DataCommand[17] = Program.WordToByte((UInt16)(TL_nuVelkeSplSlim.Value * 1000), true);
            // Each colour channel is written twice in a row (red, red, green, green, blue, blue),
            // taken from the background colour of a label. The same pattern repeats for the other
            // two labels, but the intensity byte sits only after the first group, so the groups
            // are not evenly spaced.
            DataCommand[18] = TL_lbColorTrvale.BackColor.R; // Barvy LED
            DataCommand[19] = TL_lbColorTrvale.BackColor.R;
            DataCommand[20] = TL_lbColorTrvale.BackColor.G;
            DataCommand[21] = TL_lbColorTrvale.BackColor.G;
            DataCommand[22] = TL_lbColorTrvale.BackColor.B;
            DataCommand[23] = TL_lbColorTrvale.BackColor.B;
            DataCommand[24] = Convert.ToByte(TL_nuIntenzita.Value); // Validace barev trvale
            DataCommand[25] = TL_lbColorMale.BackColor.R;
            DataCommand[26] = TL_lbColorMale.BackColor.R;
            DataCommand[27] = TL_lbColorMale.BackColor.G;
            DataCommand[28] = TL_lbColorMale.BackColor.G;
            DataCommand[29] = TL_lbColorMale.BackColor.B;
            DataCommand[30] = TL_lbColorMale.BackColor.B;
            DataCommand[31] = TL_lbColorVelke.BackColor.R;
            DataCommand[32] = TL_lbColorVelke.BackColor.R;
            DataCommand[33] = TL_lbColorVelke.BackColor.G;
            DataCommand[34] = TL_lbColorVelke.BackColor.G;
            DataCommand[35] = TL_lbColorVelke.BackColor.B;
            DataCommand[36] = TL_lbColorVelke.BackColor.B;
            // These four entries are single bytes; Convert.ToByte rounds a decimal to the nearest
            // whole number and throws above 255.
            DataCommand[37] = Convert.ToByte(TL_nuDosvitMale.Value);
            DataCommand[38] = Convert.ToByte(TL_nuDosvitVelke.Value);
            DataCommand[39] = Convert.ToByte(TL_nuStmivaniMale.Value);
            DataCommand[40] = Convert.ToByte(TL_nuStmivaniVelke.Value);
            DataCommand[41] = Convert.ToByte(TL_nuCasAutSplachCas.Value);
            DataCommand[42] = Convert.ToByte(TL_nuPocAutSplachPoc.Value);
            // The delay and two lengths are words in thousandths, so 2.5 becomes 2500; the cast
            // throws beyond 65535.
            DataCommand[43] = Program.WordToByte((UInt16)(TL_nuPocAutSplachZpozd.Value * 1000), false);
            DataCommand[44] = Program.WordToByte((UInt16)(TL_nuPocAutSplachZpozd.Value * 1000), true);
            DataCommand[45] = Program.WordToByte((UInt16)(TL_nuCasAutSplachDelka.Value * 1000), false);
            DataCommand[46] = Program.WordToByte((UInt16)(TL_nuCasAutSplachDelka.Value * 1000), true);
            DataCommand[47] = Program.WordToByte((UInt16)(TL_nuPocAutSplachDelka.Value * 1000), false);
            DataCommand[48] = Program.WordToByte((UInt16)(TL_nuPocAutSplachDelka.Value * 1000), true);
            // This call passes 1 as its second argument, while every other OdesliData call in this
            // file passes 0.
            OdesliData(49, 1);

            // ShowDialog is modal, so the method does not return until the user closes the
            // confirmation.
            FormDialog dlgZapsAno = new FormDialog(Texty.Text("InfoDataBylaZapsanaText"), Texty.Text("InfoZapisDatNadpis"), Texty.Text("BtnOK"));
            dlgZapsAno.ShowDialog();
        }

        ////////////////////////////////////////////////////////////// PRIPRAV DATA M673C /////////////////////////////////////////////////////////////////
        private void PripravDataM673C()
        {
            // M673C settings are written in two blocks: 25 bytes at address 7, then 5 bytes at
            // address 32. Since 7 + 25 = 32, the second block continues exactly where the first
            // ends.
            DataCommand[0] = 46; // "." znak
            DataCommand[1] = 87; // "W" znak 
            DataCommand[2] = 65; // "A" znak 
            DataCommand[3] = 7; // adresa nastaveni
            DataCommand[4] = 0; // velikost nastaveni
            OdesliData(5, 0);

            DataCommand[0] = 46; // "." znak
            DataCommand[1] = 87; // "W" znak 
            DataCommand[2] = 66; // "B" znak 
            // Unlike T001A, index 4 here already carries the first setting, so payload data begins
            // right after the count; 25 still spans indexes 4 to 28.
            DataCommand[3] = 25; // velikost nastaveni
            DataCommand[4] = Convert.ToByte((cbVentil.SelectedIndex == 1)?0:1);
            DataCommand[5] = Program.WordToByte((UInt16)numCasOtevrit.Value, false);  
            DataCommand[6] = Program.WordToByte((UInt16)numCasOtevrit.Value, true);   
            DataCommand[7] = Program.WordToByte((UInt16)numCasZavrit.Value, false);   
            DataCommand[8] = Program.WordToByte((UInt16)numCasZavrit.Value, true);    
            DataCommand[9] = Convert.ToByte((chbReverzVentil.Checked)?1:0);    
            // Start and end are sent in thousandths here, unlike the version-dependent factors of
            // M673B, so 0.5 becomes 500.
            DataCommand[10] = Program.WordToByte((UInt16)(numStart.Value * 1000), false);  
            DataCommand[11] = Program.WordToByte((UInt16)(numStart.Value * 1000), true);    
            DataCommand[12] = Program.WordToByte((UInt16)(numKonec.Value * 1000), false);  
            DataCommand[13] = Program.WordToByte((UInt16)(numKonec.Value * 1000), true); 
            DataCommand[14] = Program.WordToByte((UInt16)(numSplachnuti.Value * 1000), false);
            DataCommand[15] = Program.WordToByte((UInt16)(numSplachnuti.Value * 1000), true);
            DataCommand[16] = Program.WordToByte((UInt16)(numPredoplachDelka.Value * 1000), false);
            DataCommand[17] = Program.WordToByte((UInt16)(numPredoplachDelka.Value * 1000), true);
            DataCommand[18] = Program.WordToByte((UInt16)(numPooplachDelka.Value * 1000), false);
            DataCommand[19] = Program.WordToByte((UInt16)(numPooplachDelka.Value * 1000), true);
            DataCommand[20] = Program.WordToByte((UInt16)(numPooplachZpozdeni.Value * 1000), false);
            DataCommand[21] = Program.WordToByte((UInt16)(numPooplachZpozdeni.Value * 1000), true);
            // numAutCas is multiplied by 60 and sent as a word, so 10 gives 600. numAutPocet goes
            // unscaled as a word, where the B layouts send one byte each.
            DataCommand[22] = Program.WordToByte((UInt16)(numAutCas.Value * 60), false);
            DataCommand[23] = Program.WordToByte((UInt16)(numAutCas.Value * 60), true);
            DataCommand[24] = Program.WordToByte((UInt16)numAutPocet.Value, false);
            DataCommand[25] = Program.WordToByte((UInt16)numAutPocet.Value, true);
            DataCommand[26] = Program.WordToByte((UInt16)(numAutPocetZpozdeni.Value * 1000), false);
            DataCommand[27] = Program.WordToByte((UInt16)(numAutPocetZpozdeni.Value * 1000), true);
            // Only the low half of the numAutCasSplach word fits in this frame. Its high half
            // opens the next B frame at address 32, so the two halves land side by side at the
            // target, and this split must be kept if the block sizes change.
            DataCommand[28] = Program.WordToByte((UInt16)(numAutCasSplach.Value * 1000), false);
            OdesliData(29, 0);

            DataCommand[0] = 46; // "." znak
            DataCommand[1] = 87; // "W" znak 
            DataCommand[2] = 65; // "A" znak 
            // Second address frame, pointing just past the 25 bytes written from address 7.
            DataCommand[3] = 32; // adresa nastaveni
            DataCommand[4] = 0; // velikost nastaveni
            OdesliData(5, 0);

            DataCommand[0] = 46; // "." znak
            DataCommand[1] = 87; // "W" znak 
            DataCommand[2] = 66; // "B" znak 
            DataCommand[3] = 5; // velikost nastaveni
            DataCommand[4] = Program.WordToByte((UInt16)(numAutCasSplach.Value * 1000), true);
            DataCommand[5] = Program.WordToByte((UInt16)(numAutPocetSplach.Value * 1000), false);
            DataCommand[6] = Program.WordToByte((UInt16)(numAutPocetSplach.Value * 1000), true);
            // Both indexes are sent raw, without the magnet flag bits used in the B layouts; a
            // SelectedIndex of -1 makes Convert.ToByte throw.
            DataCommand[7] = Convert.ToByte(cbFunkceCidla.SelectedIndex);
            DataCommand[8] = Convert.ToByte(cbSignalizace.SelectedIndex);
            OdesliData(9, 0);
            FormDialog dlgZapsAno = new FormDialog(Texty.Text("InfoDataBylaZapsanaText"), Texty.Text("InfoZapisDatNadpis"), Texty.Text("BtnOK"));
            dlgZapsAno.ShowDialog();
        }


        ////////////////////////////////////////////////////////////// PRIPRAV DATA M52x /////////////////////////////////////////////////////////////////
        private void PripravDataM152x()
        {
            // This layout starts at index 0 with no 0xFF prefix and ends at index 31. Its field
            // order matches bytes 7 to 38 of the B layouts shifted down by seven, but start is
            // scaled by 50 and end by 100.
            DataOdeslat[0] = Convert.ToByte((cbVentil.SelectedIndex == 1) ? 0 : 1);
            DataOdeslat[1] = Program.WordToByte((UInt16)numCasOtevrit.Value, false);
            DataOdeslat[2] = Program.WordToByte((UInt16)numCasOtevrit.Value, true);
            DataOdeslat[3] = Program.WordToByte((UInt16)numCasZavrit.Value, false);
            DataOdeslat[4] = Program.WordToByte((UInt16)numCasZavrit.Value, true);
            DataOdeslat[5] = Convert.ToByte((chbReverzVentil.Checked) ? 1 : 0);
            // For an entry of 2, the start word sent is 100 and the end word is 200.
            DataOdeslat[6] = Program.WordToByte((UInt16)(numStart.Value * 50), false);
            DataOdeslat[7] = Program.WordToByte((UInt16)(numStart.Value * 50), true);
            DataOdeslat[8] = Program.WordToByte((UInt16)(numKonec.Value * 100), false);
            DataOdeslat[9] = Program.WordToByte((UInt16)(numKonec.Value * 100), true);
            DataOdeslat[10] = Program.WordToByte((UInt16)(numSplachnuti.Value * 1000), false);
            DataOdeslat[11] = Program.WordToByte((UInt16)(numSplachnuti.Value * 1000), true);
            DataOdeslat[12] = Convert.ToByte((chbPredoplach.Checked) ? 1 : 0);
            DataOdeslat[13] = Program.WordToByte((UInt16)(numPredoplachDelka.Value * 1000), false);
            DataOdeslat[14] = Program.WordToByte((UInt16)(numPredoplachDelka.Value * 1000), true);
            DataOdeslat[15] = Convert.ToByte((chbPooplach.Checked) ? 1 : 0);
            DataOdeslat[16] = Program.WordToByte((UInt16)(numPooplachDelka.Value * 1000), false);
            DataOdeslat[17] = Program.WordToByte((UInt16)(numPooplachDelka.Value * 1000), true);
            DataOdeslat[18] = Program.WordToByte((UInt16)(numPooplachZpozdeni.Value * 1000), false);
            DataOdeslat[19] = Program.WordToByte((UInt16)(numPooplachZpozdeni.Value * 1000), true);
            DataOdeslat[20] = Convert.ToByte((chbAutSplachCas.Checked) ? 1 : 0);
            DataOdeslat[21] = Convert.ToByte(numAutCas.Value);
            DataOdeslat[22] = Convert.ToByte((chbAutSplachPocet.Checked) ? 1 : 0);
            DataOdeslat[23] = Convert.ToByte(numAutPocet.Value);
            DataOdeslat[24] = Convert.ToByte(numCitlivost.Value);
            DataOdeslat[25] = Rok;
            DataOdeslat[26] = Mesic;
            DataOdeslat[27] = Den;
            UInt32 cidloPocet = CPocet;
            // The counter is split into four bytes, most significant first, as in the other
            // layouts.
            DataOdeslat[28] = Convert.ToByte(cidloPocet / 16777216);
            cidloPocet = cidloPocet % 16777216;
            DataOdeslat[29] = Convert.ToByte(cidloPocet / 65536);
            cidloPocet = cidloPocet % 65536;
            DataOdeslat[30] = Convert.ToByte(cidloPocet / 256);
            DataOdeslat[31] = Convert.ToByte(cidloPocet % 256);
            // Only indexes 0 to 31 are written by this method before the buffer goes to
            // ZapisUsbData.
            ZapisUsbData();
        }


        ////////////////////////////////////////////////////////////// PRIPRAV DATA M52xB /////////////////////////////////////////////////////////////////
        private void PripravDataM152xB()
        {
            // Same offsets as PripravDataM673B, but start and end always use a factor of 4 with no
            // version check. Every seconds value is scaled by 1070 instead of 1000, so 2.5 becomes
            // 2675, and the largest entry that fits a word is about 61.24.
            DataOdeslat[0] = 0xFF;
            DataOdeslat[1] = 0xFF;
            DataOdeslat[2] = 0xFF;
            DataOdeslat[3] = 0xFF;
            DataOdeslat[4] = 0xFF;
            DataOdeslat[5] = 0xFF;
            DataOdeslat[6] = 0xFF;
            DataOdeslat[7] = Convert.ToByte((cbVentil.SelectedIndex == 1) ? 0 : 1);
            DataOdeslat[8] = Program.WordToByte((UInt16)numCasOtevrit.Value, false);
            DataOdeslat[9] = Program.WordToByte((UInt16)numCasOtevrit.Value, true);
            DataOdeslat[10] = Program.WordToByte((UInt16)numCasZavrit.Value, false);
            DataOdeslat[11] = Program.WordToByte((UInt16)numCasZavrit.Value, true);
            DataOdeslat[12] = Convert.ToByte((chbReverzVentil.Checked) ? 1 : 0);
            DataOdeslat[13] = Program.WordToByte((UInt16)(numStart.Value * 4), false);
            DataOdeslat[14] = Program.WordToByte((UInt16)(numStart.Value * 4), true);
            DataOdeslat[15] = Program.WordToByte((UInt16)(numKonec.Value * 4), false);
            DataOdeslat[16] = Program.WordToByte((UInt16)(numKonec.Value * 4), true);
            // An entry of 1 becomes 1070, which is 65 more than the thousandths the M673B layout
            // would send for the same entry.
            DataOdeslat[17] = Program.WordToByte((UInt16)(numSplachnuti.Value * 1070), false);
            DataOdeslat[18] = Program.WordToByte((UInt16)(numSplachnuti.Value * 1070), true);
            DataOdeslat[19] = Convert.ToByte((chbPredoplach.Checked) ? 1 : 0);
            DataOdeslat[20] = Program.WordToByte((UInt16)(numPredoplachDelka.Value * 1070), false);
            DataOdeslat[21] = Program.WordToByte((UInt16)(numPredoplachDelka.Value * 1070), true);
            DataOdeslat[22] = Convert.ToByte((chbPooplach.Checked) ? 1 : 0);
            DataOdeslat[23] = Program.WordToByte((UInt16)(numPooplachDelka.Value * 1070), false);
            DataOdeslat[24] = Program.WordToByte((UInt16)(numPooplachDelka.Value * 1070), true);
            DataOdeslat[25] = Program.WordToByte((UInt16)(numPooplachZpozdeni.Value * 1070), false);
            DataOdeslat[26] = Program.WordToByte((UInt16)(numPooplachZpozdeni.Value * 1070), true);
            DataOdeslat[27] = Convert.ToByte((chbAutSplachCas.Checked) ? 1 : 0);
            DataOdeslat[28] = Convert.ToByte(numAutCas.Value);
            DataOdeslat[29] = Convert.ToByte((chbAutSplachPocet.Checked) ? 1 : 0);
            DataOdeslat[30] = Convert.ToByte(numAutPocet.Value);
            DataOdeslat[31] = Convert.ToByte(numCitlivost.Value);
            DataOdeslat[32] = Rok;
            DataOdeslat[33] = Mesic;
            DataOdeslat[34] = Den;
            UInt32 cidloPocet = CPocet;
            DataOdeslat[35] = Convert.ToByte(cidloPocet / 16777216);
            cidloPocet = cidloPocet % 16777216;
            DataOdeslat[36] = Convert.ToByte(cidloPocet / 65536);
            cidloPocet = cidloPocet % 65536;
            DataOdeslat[37] = Convert.ToByte(cidloPocet / 256);
            DataOdeslat[38] = Convert.ToByte(cidloPocet % 256);
            DataOdeslat[39] = Convert.ToByte(cbFunkceCidla.SelectedIndex);
            DataOdeslat[40] = Program.WordToByte((UInt16)(numAutPocetZpozdeni.Value * 1070), false);
            DataOdeslat[41] = Program.WordToByte((UInt16)(numAutPocetZpozdeni.Value * 1070), true);
            DataOdeslat[42] = Program.WordToByte((UInt16)(numAutCasSplach.Value * 1070), false);
            DataOdeslat[43] = Program.WordToByte((UInt16)(numAutCasSplach.Value * 1070), true);
            DataOdeslat[44] = Program.WordToByte((UInt16)(numAutPocetSplach.Value * 1070), false);
            DataOdeslat[45] = Program.WordToByte((UInt16)(numAutPocetSplach.Value * 1070), true);
            DataOdeslat[46] = 0;
            // Same packing as M673B: index in the low bits, 0x80 and 0x40 as the two magnet flags,
            // and a throw when nothing is selected.
            int signalByte = cbSignalizace.SelectedIndex;
            if (cbMagnetVoda.Checked)
            {
                signalByte = signalByte | 0x80;
            }
            if (cbMagnetStop.Checked)
            {
                signalByte = signalByte | 0x40;
            }
            DataOdeslat[47] = Convert.ToByte(signalByte);
            DataOdeslat[48] = Convert.ToByte((cbVentil.SelectedIndex == 1) ? 1 : 0);
            // The voltage word, service interval, power bits, sensor thresholds and inversion flag
            // repeat the M673B encoding byte for byte, so the two layouts must be kept in step
            // when either changes.
            decimal napeti = (HlidaniNapeti - 5) * 143 + 1936;
            DataOdeslat[49] = Program.WordToByte((UInt16)napeti, false);
            DataOdeslat[50] = Program.WordToByte((UInt16)napeti, true);
            DataOdeslat[54] = Convert.ToByte(ServisInterval / 65536); //MSB, 3 bajty
            DataOdeslat[53] = Program.WordToByte((UInt16)(ServisInterval % 65536), true);
            DataOdeslat[52] = Program.WordToByte((UInt16)(ServisInterval % 65536), false); //LSB
            DataOdeslat[51] = 1; // Servis povolen
            if (!ServisPovolen)
            {
                DataOdeslat[54] = 0xFF; //MSB, 3 bajty
                DataOdeslat[53] = 0xFF;
                DataOdeslat[52] = 0xFF; //LSB
                DataOdeslat[51] = 0; // Servis je vypnutý, není povolen
            }
            DataOdeslat[55] = Convert.ToByte(Vykon << 5);
            DataOdeslat[56] = Program.WordToByte((UInt16)SenzorOff, false); //OFF, 
            DataOdeslat[57] = Program.WordToByte((UInt16)SenzorOff, true);
            DataOdeslat[58] = Program.WordToByte((UInt16)SenzorON, false); //ON,
            DataOdeslat[59] = Program.WordToByte((UInt16)SenzorON, true);
            if (InverzeSnimani == true)
            {
                DataOdeslat[60] = 1;
            }
            else
            {
                DataOdeslat[60] = 0;
            }
            ZapisUsbData();
        }
        /////////////////////////////////// jazyk nastaveni hlavniho okna ///////////////////////////////////////
        private void NastavJazykOkna()
        {
            // Every caption is fetched from Texty.Text by key. Several controls share a key, such
            // as LabelDelkaSplachnuti for three labels and LabelPocetSplachnuti for a label and a
            // group box, so editing that text changes all of them.
            lbTypCidla.Text = Texty.Text("LabelTypCidla");
            lbVyrCislo.Text = Texty.Text("LabelVyrobniCislo");
            lbVerzeSW.Text = Texty.Text("LabelVerzeSW");
            lbDatVyr.Text = Texty.Text("LabelDatumVyroby");
            lbTypVentilu.Text = Texty.Text("LabelTypVentilu");
            lbDelkaPulsOtv.Text = Texty.Text("LabelPulsOtevri");
            lbDelkaPulsZav.Text = Texty.Text("LabelPulsZavri");
            lbOtocPolaritu.Text = Texty.Text("LabelOtocPolaritu");
            lbDelkaSplachnuti.Text = Texty.Text("LabelDelkaSplachnuti");
            lbAutSplachCasDelka.Text = Texty.Text("LabelDelkaSplachnuti");
            lbAutSplachPocetDelka.Text = Texty.Text("LabelDelkaSplachnuti");
            lbAutSplachPocetZpozdeni.Text = Texty.Text("LabelZpozdeniSplachnuti");
            lbZpusobSignalizace.Text = Texty.Text("LabelTypSignalizace");
            lbMagnetOvladaniVentilu.Text = Texty.Text("LabelKratkaAktivace");
            lbMagnetVypnutiCidla.Text = Texty.Text("LabelDlouhaAktivace");
            lbRegistraceStart.Text = Texty.Text("LabelStartRegistrace");
            lbRegistraceKonec.Text = Texty.Text("LabelKonecRegistrace");
            lbPredoplach.Text = Texty.Text("LabelPredoplach");
            lbAutSplachCasInterval.Text = Texty.Text("LabelAutCasInterval");
            lbPocetOdData.Text = Texty.Text("LabelOdData");
            lbPocetCelkem.Text = Texty.Text("LabelCelkem");
            lbAutSplachPocetCelkem.Text = Texty.Text("LabelPocetSplachnuti");
            lbPooplach.Text = Texty.Text("LabelPooplach");
            lbPooplachZpozdeni.Text = Texty.Text("LabelPooplachZpozdeni");
            lbVyrovnaniCitl.Text = Texty.Text("LabelVyrovnaniCitl");
            lbFunkceCidla.Text = Texty.Text("LabelRezimCidla");
            grpSignalizace.Text = Texty.Text("GrpLed");
            grpInformace.Text = Texty.Text("GrpInformace");
            grpRizeni.Text = Texty.Text("GrpRizeni");
            grpCasovani.Text = Texty.Text("GrpCasovani");
            grpPocetSplach.Text = Texty.Text("LabelPocetSplachnuti");
            grpPulsniRizeni.Text = Texty.Text("Grp_PulsniRizeni");
            grpPredoplPoopl.Text = Texty.Text("GrpPredoplachPooplach");
            grpMagnet.Text = Texty.Text("GrpMagnet");
            grpAutSplachCas.Text = Texty.Text("GrpAutSplachCas");
            grpAutSplachPocet.Text = Texty.Text("GrpAutSplachPoc");
            MenuSoubor.Text = Texty.Text("MenuSoubor");
            MenuVolbaOtevri.Text = Texty.Text("MenuOtevrit");
            MenuVolbaUlozit.Text = Texty.Text("MenuUlozit");
            MenuVolbaJazyk.Text = Texty.Text("MenuJazyk");
            MenuVolbaKonec.Text = Texty.Text("MenuUkoncit");
            MenuZmenaHesla.Text = Texty.Text("MenuZmenaHesla");
            MenuGenerujHeslo.Text = Texty.Text("MenuDocasneHeslo");
            MenuNacti.Text = Texty.Text("MenuNacist");
            MenuZapis.Text = Texty.Text("MenuZapsat");
            MenuVolbaZapsat.Text = Texty.Text("MenuZapsatNastaveni");
            MenuVolbaDefault.Text = Texty.Text("MenuVychoziNastaveni");
            MenuFirmware.Text = Texty.Text("MenuFirmware");
            MenuVolbaUpgrade.Text = Texty.Text("MenuUpgrade");
            MenuVolbaServNast.Text = Texty.Text("MenuServisniNastaveni");
            MenuVolbaVyrNast.Text = Texty.Text("MenuVyroba");
            MenuOAplikaci.Text = Texty.Text("MenuOAplikaci");
            btClear.Text = Texty.Text("BtnNulovat");
            // The window title is set on the form itself, between the menu captions and the two
            // valve buttons.
            this.Text = Texty.Text("MainFormNadpis");
            btOtevri.Text = Texty.Text("BtnVentilOtevri");
            btZavri.Text = Texty.Text("BtnVentilZavri");
        }
    }
}
