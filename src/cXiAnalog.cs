/*
 * Turns a three-digit ADC reading plus a one-digit channel code into a resistance, then clamps it
 * and formats it as short display text such as "171 K" or ">50 M". setValues loads the scaling
 * factor, the wrist references w1–w3 and the foot references f0–f4 from strings. getOhms picks one
 * reference by channel code, applies a divider formula, and reads limit and padding settings from
 * a cPrefSLPXi object. After every call the raw result, the chosen reference and the display text
 * stay in the public fields ohm, cValue and ohmDisp.
 */
using System;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using System.Linq;
using System.Security.Cryptography;

namespace CALVETOR
{
    public class cXiAnalog
    {
        /// <summary>
        /// Results of the last getOhms call; when an early "&lt;" or "&gt;" text is returned, ohm
        /// keeps the unclamped value outside the display range.
        /// </summary>
        public double ohm = 0;
        public double cValue = 0;
        public string ohmDisp = "";

        /// <summary>
        /// Reference resistances for wrist1 and wrist2, selected by channel codes 1, 2 and 3.
        /// </summary>
        public double w1 = 261000;
        public double w2 = 5110000;
        public double w3 = 30000000;

        /// <summary>
        /// Reference resistances for all other channels, selected by codes 0 to 4; getOhms
        /// overwrites f4 on every call.
        /// </summary>
        public double f0 = 261000;
        public double f1 = 5110000;
        public double f2 = 50000000;
        public double f3 = 500000000;
        public double f4 = 1000000000;

        public int rangeLow = 0;
        public int rangeHigh = 254;
        /// <summary>
        /// Multiplies the ADC count in the ohm formula; with 0.01979 the formula's denominator
        /// reaches zero near a count of 253.
        /// </summary>
        public double factor = 0.01979;
        public cXiAnalog()
        {

        }

        /// <summary>
        /// Each setting is parsed with Convert, so text the current culture cannot read throws; pF1
        /// to pF5 land in f0 to f4, and the f4 value is replaced by the next getOhms call.
        /// </summary>
        public void setValues(string pFactor, string pRangeLow, string pRangeHigh, string pW1, string pW2, string pW3, string pF1, string pF2, string pF3, string pF4, string pF5)
        {
            factor = Convert.ToDouble(pFactor);
            rangeLow = Convert.ToInt32(pRangeLow);
            rangeHigh = Convert.ToInt32(pRangeHigh);
            w1 = Convert.ToDouble(pW1);
            w2 = Convert.ToDouble(pW2);
            w3 = Convert.ToDouble(pW3);
            f0 = Convert.ToDouble(pF1);
            f1 = Convert.ToDouble(pF2);
            f2 = Convert.ToDouble(pF3);
            f3 = Convert.ToDouble(pF4);
            f4 = Convert.ToDouble(pF5);
        }

        /// <summary>
        /// Only wrist1 and wrist2 use the w table; wrist, foot, left and right use the f table, and
        /// the three names containing "wrist" get the 50 M cap.
        /// </summary>
        public enum WristOrFoot { wrist = 00, foot = 01, left = 02, right = 03, wrist1 = 04, wrist2 = 5 };

        public string getOhms(cPrefSLPXi pPSX, string pADC, WristOrFoot pWF)
        {
            // Expects at least four characters, the first three being the ADC count and the fourth
            // the channel code; shorter text throws.
            return getOhms(pPSX, pADC.Substring(0, 3), pADC.Substring(3, 1), pWF);
        }

        public string getOhms(cPrefSLPXi pPSX, string pAD, string pC, WristOrFoot pWF)
        {
            // The top foot reference depends on the foot10K preference, so it is reset before the
            // channel is selected.
            f4 = pPSX.foot10K ? 27000 : 1000000000;
            double cc = Convert.ToDouble(pC);
            double eAD = Convert.ToDouble(pAD);
            if (pWF == WristOrFoot.wrist1 || pWF == WristOrFoot.wrist2)
            {
                // A code outside the table selects 0, so for a normal reading ohm becomes 0 and a
                // "<" text is returned.
                cc = cc == 1 ? w1 : cc == 2 ? w2 : cc == 3 ? w3 : 0;
            }
            else
            {
                cc = cc == 0 ? f0 : cc == 1 ? f1 : cc == 2 ? f2 : cc == 3 ? f3 : cc == 4 ? f4 : 0;
            }

            cValue = cc;
            // Simplifies to cc * x / (5 - x) with x = factor * eAD. Example: factor 0.01979, count
            // 100 and code 0 with f0 = 261000 give x = 1.979 and ohm ≈ 171,000, shown as "171 K".
            // A count of 0 gives 0; x of exactly 5 gives infinity, reported as over-range, and x
            // above 5 gives a negative value, reported as below range.
            ohm = cc * (1 / ((5 / ((factor * eAD)) - 1) / 1));

            // Out-of-range readings return early with a bound text, before any padding clamp; the
            // low bound is 5 K with foot10K and 50 K otherwise.
            if (pPSX.foot10K)
            {
                if (ohm < 5000)
                {
                    ohmDisp = "<5 K";
                    return ohmDisp;
                }
            }
            else
            {
                if (ohm < 50000)
                {
                    ohmDisp = "<50 K";
                    return ohmDisp;
                }
            }
            // Matches wrist, wrist1 and wrist2 by enum name.
            if (pWF.ToString().ToLower().Contains("wrist"))
            {
                if (ohm > 50000000)
                {
                    ohmDisp = ">50 M";
                    return ohmDisp;
                }
            }
            if (ohm > 1200000000)
            {
                ohmDisp = ">1.2 G";
                return ohmDisp;
            }
            // When the wrist channel's hlp setting is "P", ohm is clamped into a band: ceiling 10
            // M or 35 M by levWH, floor 100 K or 750 K by levWL.
            string paddingOn = "";
            if (pWF == WristOrFoot.wrist1 && pPSX.hlpW1 == "P")
            {
                paddingOn = "P";
            }
            if (pWF == WristOrFoot.wrist2 && pPSX.hlpW2 == "P")
            {
                paddingOn = "P";
            }
            if (paddingOn == "P")
            {
                if (pPSX.levWH == "0")
                {
                    if (ohm > 10000000)
                    {
                        ohm = 10000000;
                    }

                }
                else
                {
                    if (ohm > 35000000)
                    {
                        ohm = 35000000;
                    }
                }
                if (pPSX.levWL == "0")
                {
                    if (ohm < 100000)
                    {
                        ohm = 100000;
                    }
                }
                else
                {
                    if (ohm < 750000)
                    {
                        ohm = 750000;
                    }
                }
            }
            // Left and right apply the same kind of clamp, driven by hlpL or hlpR; a levFH other
            // than "0" to "3" leaves the top open, and the floor depends on foot10K and levFL.
            paddingOn = "";
            if (pWF == WristOrFoot.left) { paddingOn = pPSX.hlpL; }
            if (pWF == WristOrFoot.right) { paddingOn = pPSX.hlpR; }
            if (paddingOn == "P")
            {
                switch (pPSX.levFH)
                {
                    case "0":
                        if (ohm > 10000000)
                        {
                            ohm = 10000000;
                        }
                        break;
                    case "1":
                        if (ohm > 35000000)
                        {
                            ohm = 35000000;
                        }
                        break;
                    case "2":
                        if (ohm > 100000000)
                        {
                            ohm = 100000000;
                        }
                        break;
                    case "3":
                        if (ohm > 1000000000)
                        {
                            ohm = 1000000000;
                        }
                        break;
                }

                if (pPSX.foot10K)
                {
                    if (pPSX.levFL == "0")
                    {
                        if (ohm < 10000)
                        {
                            ohm = 10000;
                        }
                    }
                    else
                    {
                        if (ohm < 750000)
                        {
                            ohm = 750000;
                        }
                    }


                }
                else
                {
                    if (pPSX.levFL == "0")
                    {
                        if (ohm < 100000)
                        {
                            ohm = 100000;
                        }
                    }
                    else
                    {
                        if (ohm < 750000)
                        {
                            ohm = 750000;
                        }
                    }
                }
            }

                // Formats the clamped value: thousands and millions are rounded to whole numbers
                // with K or M, e.g. 35000000 becomes "35 M", and a billion or more shows two
                // decimals with G, e.g. "1.00 G".
                ohmDisp = "";
                if (ohm < 1000)
                {
                    ohmDisp = ohm.ToString() + " ";
                }
                else if (ohm < 1000000)
                {
                    if (pPSX.foot10K)
                    {
                        if (ohm < 10000)
                        {
                            ohmDisp = (ohm / 1000).ToString("0") + " K";
                        }
                        else
                        {
                            ohmDisp = (ohm / 1000).ToString("0") + " K";
                        }
                    }
                    else
                    {
                        if (ohm < 100000)
                        {
                            ohmDisp = (ohm / 1000).ToString("0") + " K";
                        }
                        else
                        {
                            ohmDisp = (ohm / 1000).ToString("0") + " K";
                        }
                    }
                }
                else if (ohm < 1000000000)
                {
                    if (ohm < 100000000)
                    {
                        ohmDisp = (ohm / 1000000).ToString("0") + " M";
                    }
                    else
                    {
                        ohmDisp = (ohm / 1000000).ToString("0") + " M";
                    }
                }
                else if (ohm < 1000000000000)
                {
                    ohmDisp = (ohm / 1000000000).ToString("0.00") + " G";
                }
            return ohmDisp;
        }
    }
}
