/*
 * Sets one key in an INI-style text file by reading every line into a list, finding the first
 * header that matches the section ignoring case and surrounding spaces, then the key inside that
 * section, and writing the whole list back.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CommonAPI
{
    public static class Common
    {
        //函数功能：写日志文件，与Windows的配置文件(INI)相同：[section]下的一行key=value
        //已有的key取新值，其它节与key保留，没有的文件或节则新建
        public static void WriteLogFile(string sFile, string sSection, string sKey, string sValue)
        {
            List<string> lines = File.Exists(sFile) ? new List<string>(File.ReadAllLines(sFile)) : new List<string>();
            string sLine = sKey + "=" + sValue;

            int iSection = lines.FindIndex(l => l.Trim().Equals("[" + sSection + "]", StringComparison.OrdinalIgnoreCase));
            if (iSection < 0)
            {
                lines.Add("[" + sSection + "]");
                lines.Add(sLine);
            }
            else
            {
                int iEnd = iSection + 1;
                // The section runs up to the next line that starts with '[' after leading spaces;
                // for [TP], Result=x, [LCD] this gives iEnd 2.
                while (iEnd < lines.Count && !lines[iEnd].TrimStart().StartsWith("["))
                {
                    iEnd++;
                }
                int iKey = lines.FindIndex(iSection + 1, iEnd - iSection - 1,
                    l => l.Contains("=") && l.Split('=')[0].Trim().Equals(sKey, StringComparison.OrdinalIgnoreCase));
                if (iKey < 0)
                {
                    // A new key goes at the end of its section, just before the next header.
                    lines.Insert(iEnd, sLine);
                }
                else
                {
                    lines[iKey] = sLine;
                }
            }
            File.WriteAllLines(sFile, lines);
        }
    }
}
