/*
 * Collects VB-style helpers for numeric rounding, dates relative to today, key filtering,
 * fixed-width padding, text selection and path splitting. Most methods are independent and read
 * only their arguments and the system clock. Fu_TeclaNumerica alone consults the OpcoesRegionais
 * instance created in the constructor, to learn the regional decimal separator. The month methods
 * build date text in day/month/year order and hand it to Conversions.ToDate, which parses it under
 * the current culture. The ones that need a month's last day get it from LastMonthDay, which
 * probes candidate days with Information.IsDate.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Compatibility.VB6;
using System.Runtime.InteropServices;
namespace BBase
{
    [ProgId("Digitar_NET.Digitar")]
    public class Digitar
    {
        const string L_MODULO = "mdlDigitar";

        /// <summary>
        /// Created once per instance in the constructor; in this class it is read only by
        /// Fu_TeclaNumerica, for the decimal separator.
        /// </summary>
        private OpcoesRegionais lOpcoesRegionais;
        public Digitar()
        {

            lOpcoesRegionais = new OpcoesRegionais();
        }
        /// <summary>
        /// Remainder whose sign follows the dividend. The fractional part of the quotient is taken
        /// with Int for non-negative quotients and with Fix for negative ones, so it keeps the
        /// quotient's sign, and is then scaled back by the divisor. Example: 7 and 3 give quotient
        /// 2.333…, fraction 0.333… and a result of about 1, while -7 and 3 give about -1. Results
        /// pass through floating point, so they can differ slightly from the exact remainder.
        /// </summary>
        public double fncMod(double aDblNumero, double aDblDivisor)
        {
            double result = 0;
            double aDBLExpressao = 0;
            double aDblQuoc = aDblNumero;

            // When the divisor is at least as large in magnitude as the number, the number itself
            // is returned unchanged.
            if (System.Math.Abs(aDblDivisor) >= System.Math.Abs(aDblNumero))
            {
                result = aDblNumero;
            }
            else
            {
                aDblQuoc = aDblNumero / (double)aDblDivisor;
                aDBLExpressao = aDblQuoc - ((aDblQuoc >= 0) ? Conversion.Int(aDblQuoc) : Conversion.Fix(aDblQuoc));
                result = (aDBLExpressao * (double)aDblDivisor);
            }

            return result;
        }
        /// <summary>
        /// Rounds to the nearest multiple of aDblRounder by subtracting the fncMod remainder, then
        /// stepping one multiple away from zero when the remainder exceeds half the rounder.
        /// Example with rounder 5: 8 has remainder 3, drops to 5, and since 3 &gt; 2.5 it becomes
        /// 10; -8 gives -10. 7.5 has remainder 2.5, which is not above half, so it stays at 5.
        /// </summary>
        public double fncRoundFx(double aDblNumero, double aDblRounder)
        {
            double result = 0;
            double dblModulo = fncMod(aDblNumero, aDblRounder);
            aDblNumero -= dblModulo;
            if (System.Math.Abs(dblModulo) > aDblRounder / (double)2)
            {
                if (dblModulo < 0)
                {
                    aDblNumero -= aDblRounder;
                }
                else
                {
                    aDblNumero += aDblRounder;
                }
            }
            result = aDblNumero;
            return result;
        }

        /// <summary>
        /// Yesterday at midnight, found by subtracting one day from DateAndTime.Today.
        /// </summary>
        public DateTime Ontem()
        {
            DateTime result = DateAndTime.DateAdd(Microsoft.VisualBasic.DateInterval.Day, -1, DateAndTime.Today);

            return result;
        }
        public DateTime Hoje()
        {
            DateTime result = DateAndTime.Today;
            return result;
        }
        /// <summary>
        /// First day of the current month: day 1 is joined with today's month and year.
        /// </summary>
        public DateTime EsteMesI()
        {
            DateTime result = Conversions.ToDate(1 + "/" + DateAndTime.Month(DateAndTime.Today) + "/" + DateAndTime.Year(DateAndTime.Today));


            return result;
        }
        /// <summary>
        /// Builds the date from today's own day, month and year, so the result equals today's date
        /// at midnight.
        /// </summary>
        public DateTime EsteMesF()
        {
            DateTime result = Conversions.ToDate(DateAndTime.Day(DateAndTime.Today) + "/" + DateAndTime.Month(DateAndTime.Today) + "/" + DateAndTime.Year(DateAndTime.Today));

            return result;
        }
        /// <summary>
        /// First day of the previous month. Subtracting one from January's month gives 0, which is
        /// replaced by month 12 of the previous year, so any January day gives 1/12 of last year.
        /// </summary>
        public DateTime MesAnteriorI()
        {
            DateTime result = default(DateTime);
            short aIntMes = (short)(DateAndTime.Month(DateAndTime.Today) - 1);
            int aDblAno = DateAndTime.Year(DateAndTime.Today);
            if (aIntMes <= 0)
            {
                aIntMes = 12;
                aDblAno = aDblAno - 1;
            }
            else
            {
                // Formatting to two digits and reading back with Val yields the same month number,
                // so this branch leaves aIntMes unchanged.
                aIntMes = (short)Conversion.Val(Support.Format(aIntMes, "00"));
            }
            result = Conversions.ToDate(1 + "/" + aIntMes + "/" + aDblAno);
            return result;
        }
        /// <summary>
        /// Uses the same month and year step as MesAnteriorI, then takes the day from LastMonthDay,
        /// so a day in March gives the last day of February, 28 or 29 depending on the year.
        /// </summary>
        public DateTime MesAnteriorF()
        {
            DateTime result = default(DateTime);
            short aIntMes = (short)(DateAndTime.Month(DateAndTime.Today) - 1);
            int aDblAno = DateAndTime.Year(DateAndTime.Today);
            if (aIntMes <= 0)
            {
                aIntMes = 12;
                aDblAno = aDblAno - 1;
            }
            else
            {
                aIntMes = (short)Conversion.Val(Support.Format(aIntMes, "00"));
            }
            short aIntDia = (short)Conversion.Val(LastMonthDay(aIntMes.ToString(), aDblAno.ToString()));
            result = Conversions.ToDate(aIntDia + "/" + aIntMes + "/" + aDblAno);
            return result;
        }
        /// <summary>
        /// First day of month aIntMes in the current year. The month goes straight into the text
        /// for Conversions.ToDate, which throws if the text is not a valid date.
        /// </summary>
        public DateTime MesI(short aIntMes)
        {
            DateTime result = default(DateTime);
            short aIntAngMes = aIntMes;
            int aDblAno = DateAndTime.Year(DateAndTime.Today);
            result = Conversions.ToDate(1 + "/" + aIntAngMes + "/" + aDblAno);
            return result;
        }
        /// <summary>
        /// Last day of month aIntMes in the current year, with the day found by LastMonthDay.
        /// </summary>
        public DateTime MesF(short aIntMes)
        {
            DateTime result = default(DateTime);
            short aIntAngMes = aIntMes;
            int aDblAno = DateAndTime.Year(DateAndTime.Today);
            short aIntDia = (short)Conversion.Val(LastMonthDay(aIntAngMes.ToString(), aDblAno.ToString()));
            result = Conversions.ToDate(aIntDia + "/" + aIntAngMes + "/" + aDblAno);
            return result;
        }
        /// <summary>
        /// Probes 31, 30, 29 and 28 in turn and returns the first day that Information.IsDate
        /// accepts for the given month and year text. Example: month 2 of a non-leap year fails for
        /// 31, 30 and 29 and returns "28". If even 28 fails, the loop exits with 27.
        /// </summary>
        private string LastMonthDay(string Mes, string Ano)
        {
            string result = null;

            short Dia = 31;
            do
            {
                if (Information.IsDate(Dia + "/" + Mes + "/" + Ano)) break;
                Dia = (short)(Dia - 1);
            }
            while (!(Dia < 28));
            // Conversion.Str reserves a leading space for the sign of a positive number, and Trim
            // removes it.
            result = Conversion.Str(Dia).Trim();
            return result;
        }

        /// <summary>
        /// Decides whether a key code may enter a numeric field. TeclaAsc is passed by reference
        /// because, when aBlnPodeVirgula is set, a point or comma key is rewritten to the regional
        /// separator before the test.
        /// </summary>
        public bool Fu_TeclaNumerica(ref short TeclaAsc, [Optional, DefaultParameterValue(false)] ref bool aBlnPodeVirgula, [Optional, DefaultParameterValue("")] ref string Texto)
        {
            bool result = false;
            short I = 0;
            short IL = 0;

            result = (TeclaAsc >= 48
                & TeclaAsc <= 57);

            result = result || (TeclaAsc == 127);
            result = result || (TeclaAsc == 8);
            result = result || (TeclaAsc == 3);
            result = result || (TeclaAsc == 22);

            if (aBlnPodeVirgula)
            {
                IL = (short)Strings.Asc(lOpcoesRegionais.SeparadorDecimal());

                // 46 and 44 are the codes of '.' and ','. Either is replaced with the regional
                // separator's code, and the caller sees the new value through the ref parameter.
                if (TeclaAsc == 46 | TeclaAsc == 44) TeclaAsc = IL;

                if (TeclaAsc == IL)
                {
                    result = true;
                    // The separator is refused when any character of Texto is already a comma; the
                    // scan covers the whole text.
                    for (I = 1; I <= Strings.Len(Texto); I++)
                    {
                        if (Strings.Mid(Texto, I, 1) == ",") result = false;
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Fits aStrExpressao to aIntTamanho characters using the fill character aStrCaract and
        /// alignment 0 left, 1 right or 2 centre. Longer text is cut only when aBlnCortar is true.
        /// Text of exactly the width, or longer text with cutting off, comes back unchanged.
        /// </summary>
        public string FormatS(string aStrExpressao, short aIntTamanho, [Optional, DefaultParameterValue(" ")] ref string aStrCaract, [Optional, DefaultParameterValue((short)1)] ref short aIntAlinhamento, [Optional, DefaultParameterValue(true)] ref bool aBlnCortar)
        {
            string result = null;
            short intLen = (short)Strings.Len(aStrExpressao);
            string s = aStrExpressao;
            if (Strings.Len(s) > aIntTamanho & aBlnCortar)
            {
                // Cutting keeps the leftmost characters for left and centre alignment and the
                // rightmost characters for right alignment.
                switch (aIntAlinhamento)
                {
                    case 0:
                        //Alinhar a esquerda
                        s = Strings.Left(s, aIntTamanho);
                        break;
                    case 1:
                        //Alinhar a direita
                        s = Strings.Right(s, aIntTamanho);
                        break;
                    case 2:
                        //Alinhar no centro 
                        s = Strings.Left(s, aIntTamanho);
                        break;
                }
            }
            else if ((short)Strings.Len(s) < aIntTamanho)
            {
                switch (aIntAlinhamento)
                {
                    case 0:
                        //Alinhar a esquerda
                        s += new string(Conversions.ToChar(aStrCaract), (short)(aIntTamanho - intLen));
                        break;
                    case 1:
                        //Alinhar a direita
                        s = new string(Conversions.ToChar(aStrCaract), (short)(aIntTamanho - intLen)) + s;
                        break;
                    case 2:
                        //Alinhar no centro
                        s = new string(Conversions.ToChar(aStrCaract), (int)System.Math.Round(Conversion.Int((short)(aIntTamanho - intLen) / (double)2))) + s;
                        s += new string(Conversions.ToChar(aStrCaract), (int)System.Math.Round(Conversion.Int((short)(aIntTamanho - intLen) / (double)2) + (short)(aIntTamanho - intLen) % 2));
                        break;
                }
            }
            result = s;
            return result;
        }

        public void SelecText(object aCtrlControl)
        {
            // Enabled is read late-bound through CallByName before the type test, so the argument
            // must expose an Enabled property. Only an enabled TextBox gets its whole text
            // selected.
            if (object.Equals(Interaction.CallByName(aCtrlControl, "Enabled", CallType.Get), true) && aCtrlControl is TextBox)
            {
                Interaction.CallByName(aCtrlControl, "SelectionStart", CallType.Set, 0);
                Interaction.CallByName(aCtrlControl, "SelectionLength", CallType.Set, Strings.Len(((TextBox)aCtrlControl).Text));
            }
        }
        /// <summary>
        /// Returns everything up to and including the last backslash. Characters are collected into
        /// strNext, and that chunk moves into the path at each backslash. Example: C:\dados\a.txt
        /// gives C:\dados\, and a name without any backslash gives an empty string.
        /// </summary>
        public string GetPath(ref string aStrArquivo)
        {
            string result = null;
            short I = 0;
            string strNext = "";
            string strCurr = "";
            string aStrPath = "";
            for (I = 1; I <= Strings.Len(aStrArquivo); I++)
            {
                strCurr = Strings.Mid(aStrArquivo, I, 1);
                strNext = strNext + strCurr;
                if (strCurr == "\\")
                {
                    aStrPath = aStrPath + strNext;
                    strNext = "";
                }
            }
            result = aStrPath;
            return result;
        }
    }
}
