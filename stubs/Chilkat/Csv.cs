// Stand-in for Chilkat.Csv (a commercial library no registry serves), written from
// frmImportBilancio's calls only. The parsing is handed on to the NuGet package CsvHelper.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using CsvHelper;
using CsvHelper.Configuration;

namespace Chilkat
{
    public class Csv
    {
        private List<string[]> righe = new List<string[]>();
        private string[] nomiColonne;

        public string Delimiter { get; set; } = ",";
        public bool HasColumnNames { get; set; }
        public string LastErrorText { get; private set; } = "";

        // Rows of data, without the names row when HasColumnNames.
        public int NumRows => righe.Count;

        public int NumColumns => nomiColonne?.Length ?? (righe.Count > 0 ? righe[0].Length : 0);

        public bool LoadFile(string path)
        {
            righe = new List<string[]>();
            nomiColonne = null;
            LastErrorText = "";
            try
            {
                var config = new CsvConfiguration(CultureInfo.InvariantCulture)
                {
                    Delimiter = Delimiter,
                    HasHeaderRecord = false,
                    BadDataFound = null,
                    MissingFieldFound = null,
                };
                using (var reader = new StreamReader(path, Encoding.UTF8, true))
                using (var parser = new CsvParser(reader, config))
                {
                    while (parser.Read())
                    {
                        string[] record = parser.Record;
                        if (HasColumnNames && nomiColonne == null)
                            nomiColonne = record;
                        else
                            righe.Add(record);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LastErrorText = "LoadFile: " + path + Environment.NewLine + ex.Message;
                return false;
            }
        }

        public string GetCell(int row, int col)
        {
            if (row < 0 || row >= righe.Count || col < 0 || col >= righe[row].Length)
                return "";
            return righe[row][col];
        }
    }
}
