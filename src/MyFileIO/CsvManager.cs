/*
 * Reads a comma-separated file with the Visual Basic TextFieldParser, drops lines whose first
 * field starts with #, and pads the rest with null into a table as wide as the widest line.
 * ReadString and ReadInt return null or 0 instead of throwing on a bad cell. The static
 * CsvFileParser turns the same kind of file into one table of x,y pairs per value column. Failures
 * are reported through message boxes rather than exceptions.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using MathNet;
using Microsoft.VisualBasic.FileIO;

namespace MyFileIO
{
	class CsvManager
	{
        /// <summary>
        /// Rows all have maxColumn cells after the constructor; the list is empty when the file was
        /// empty or unreadable.
        /// </summary>
        private List<List<String>> stringList;
        public List<List<String>> StringList
        {
            get {return stringList;}
        }
        
        private int maxColumn;
        public int MaxColumn
        {
            get {return maxColumn;}
            set {maxColumn = value;}
        }
        
        private int maxRow;
        public int MaxRow
        {
            get {return maxRow;}
            set {maxRow = value;}
        }

        public CsvManager(string path)
		{
            stringList = new List<List<string>>();

            List<String[]> strs = new List<String[]>();
            maxColumn = 0;
            
            try
            {
                FileInfo fi = new FileInfo(path);
                // An empty file shows a warning and leaves an empty table with MaxRow 0, so loops
                // up to MaxRow do nothing.
                if(fi.Length == 0)
                {
                    emptyOpenedDialog();
                    return;
                }
                
                using (TextFieldParser tfp = new TextFieldParser(path))
                {
                    tfp.TextFieldType = FieldType.Delimited;

                    //区切り文字をコンマに設定
                    tfp.SetDelimiters(",");
                    
                    //TextFieldParserから1行ずつ取り出す
                    while ( !tfp.EndOfData )
                    {
                        String[] s = tfp.ReadFields();
                        // Comment lines count toward neither the width nor the row count.
                        if(!s[0].StartsWith("#"))
                        {
                            if(maxColumn < s.Length)
                                maxColumn = s.Length;
                            
                            strs.Add( s );
                        }
                    }
                    maxRow = strs.Count;
                }
            }
            catch
            {
                // Any read or parse error lands here; lines read before it are discarded and the
                // table stays empty.
                readFailedDialog();
                return;
            }
            
            foreach(String[] str in strs)
            {
                List<String> strTemp = new List<string>();
                    // Short lines are padded: with a widest line of 3 fields, a,b becomes a, b,
                    // null.
                    for (int i = 0; i < maxColumn; i++)
                    {
                        try {
                            strTemp.Add(str[i]);
                        }catch (IndexOutOfRangeException) {
                            strTemp.Add(null);
                        }
                        catch(ArgumentOutOfRangeException) {
                            strTemp.Add(null);
                        }
                    }
                stringList.Add(strTemp);
            }
        }

        public String ReadString(int row, int col)
        {
            try
            {
                // A row or column out of range gives null, the same as a padded cell.
                return stringList[row][col];
            }
            catch
            {
                return null;
            }
        }
        
        public int ReadInt(int row, int col)
        {
            int result;
            try
            {
                // Text that is not a whole number, such as 440.5, and null cells both leave result
                // at 0, so 0 cannot be told apart from a missing value.
                Int32.TryParse(stringList[row][col], out result);
            }
            catch
            {
                return 0;
            }
            return result;
        }
        
        public void ReplaceTable()
        {
            
        }
        
        public bool DeleteCommentRows()
        {
            // Matches only a first cell that is exactly #, while the constructor drops any line
            // starting with #; it always reports true.
            stringList.RemoveAll(checkLine);
            maxRow = stringList.Count;
            return true;
        }
        private static bool checkLine(List<String> s)
        {
            return s[0] == "#";
        }
        
        public static double[][,] CsvFileParser(string filepath)
        {
            List<String[]> strs = new List<String[]>();
            int maxColumn = 0;
            
            try
            {
                FileInfo fi = new FileInfo(filepath);
                if(fi.Length == 0)
                {
                    emptyOpenedDialog();
                    return null;
                }
                
                using (TextFieldParser tfp = new TextFieldParser(filepath))
                {
                    tfp.TextFieldType = FieldType.Delimited;

                    //区切り文字をコンマに設定する
                    tfp.SetDelimiters(",");
                    //TextFieldParserから1行ずつ取り出す
                    while ( !tfp.EndOfData )
                    {
                        String[] s = tfp.ReadFields();
                        if(!s[0].StartsWith("#"))
                        {
                            if(maxColumn < s.Length)
                                maxColumn = s.Length;
                            
                            strs.Add( s );
                        }
                    }
                }
                
                double[][,] result = new double[maxColumn - 1][,];
                
                for (int col = 0; col < maxColumn - 1 ; col++) {
                    result[col] = new double[strs.Count, 2];
                    
                    for (int row = 0; row < strs.Count; row++)
                    {
                        Double temp;
                        // Unparsable cells become 0.
                        Double.TryParse( strs[row][0], out temp );
                        result[col][row, 0] = temp;
                        try
                        {
                            Double.TryParse( strs[row][col+1], out temp );
                            result[col][row, 1] = temp;
                        }
                        catch
                        {
                            // A line shorter than the widest one makes the whole result null.
                            readFailedDialog();
                            return null;
                        }
                    }
                }
                
                return result;
            }
            catch
            {
                // A file with only comment lines gives a width of 0 and a negative array size,
                // which also ends here with null.
                readFailedDialog();
                return null;
            }
        }
        
        private static void emptyOpenedDialog()
        {
            MessageBox.Show("ファイルが空です。", "警告",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        private static void readFailedDialog()
        {
            MessageBox.Show("ファイルの読み込みに失敗しました。", "警告",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        private static void invalidFiletypeDialog(string filepath, string filetype)
        {
            MessageBox.Show(filepath + "は有効な" + filetype + "ではありません。", "警告",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
	}
}
