/*
 * Supplies lookup values for statistical tests: a fixed dictionary keyed 1 to 30, and an F-table
 * reader that reads from a CSV beside the executable for small degrees of freedom and computes
 * with MathNet otherwise.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MathNet.Numerics.Distributions;

  
namespace MiteTro
{
    class ReadingTablesClass
    {
        /// <summary>
        /// Keys run from 1 to 30 only, and the dictionary indexer throws KeyNotFoundException for
        /// any other key.
        /// </summary>
        public Dictionary<int, double> chiSquareTable = new Dictionary<int, double>()
        { 
          { 1 , 3.8415},{ 2 , 5.9915},{ 3 , 7.8147},{ 4 , 9.4877},{ 5 , 11.0705},{ 6 , 12.5916},
          { 7 , 14.0671},{ 8 , 15.5073},{ 9 , 16.919},{ 10 , 18.307},{ 11 , 19.6751},{ 12 , 21.0261},
          { 13 , 22.362},{ 14 , 23.6848},{ 15 , 24.9958},{ 16 , 26.2962},{ 17 , 27.5871},{ 18 , 28.8693},
          { 19 , 30.1435},{ 20 , 31.4104},{ 21 , 32.6706},{ 22 , 33.9244},{ 23 , 35.1725},{ 24 , 36.415},
          { 25 , 37.6525},{ 26 , 38.8851},{ 27 , 40.1133},{ 28 , 41.3371},{ 29 , 42.557},{ 30 , 43.773}
        };


        /// <summary>
        /// Returns 0.0 when neither branch applies or no row matches, for example df1col 0 with
        /// df2row 40, or df2row 0.
        /// </summary>
        public double getFstatTableValues05(int df1col, int df2row)
        {

            double resultvalue = 0.0;
            try
            {
                string file_path = Application.StartupPath + "/Documentation/FSTAT.csv";
                using StreamReader _read_line = new StreamReader(file_path); // closed however the reading ends
                int j = 1;
                // The first line is read and discarded as a header, so data row n is the line read
                // when j equals n + 1.
                string _readline = _read_line.ReadLine();

                if (df1col <= 10 & df2row <= 30)
                {
                    for (int i = 0; i <= 30; i++)
                    {                        
                        j = j + 1; // line number count

                        _readline = _read_line.ReadLine();

                        // For df2row 3, the match comes at i 2, when j has reached 4; the loop
                        // still reads on through all 31 iterations.
                        if ((df2row + 1) == j)
                        {
                            resultvalue = double.Parse(_readline.Split(',')[df1col], CultureInfo.InvariantCulture); // the table is written with decimal points
                        }

                    }
                } 
                else if (df1col > 0 & df2row > 0) // beyond the table: the same 5% point of the F distribution, to its four places
                {
                    resultvalue = Math.Round(FisherSnedecor.InvCDF(df1col, df2row, 0.95), 4);
                }
                
            }
     
            catch (Exception ex)
            {
                throw ex;
            }
            return resultvalue;

        }


    }

}
