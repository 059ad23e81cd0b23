/*
 * Turns an HTML file into plain text. Extract reads the source file through
 * ExtractTextFromHtmlFile, writes the result to the destination file and appends a success or
 * error line to a log file. The text comes from GetText, a single pass over the markup that uses
 * short sliding windows to pick up the first title, jump past the body tag, skip script and style
 * blocks and tag contents, and decode character entities. CleanHtmlText then tidies whitespace and
 * comments before ComFuns.StrClean. Entity decoding looks rows up in AsciiChar, which the static
 * constructor fills once. GetTitle is a separate scan that returns only the title.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Text;

namespace AllExtractedAgent
{
    public static class HtmlExtracter
    {
        /// <summary>
        /// Runs once, before the first use of any static member, so AsciiChar is filled before
        /// FilterAscii or GetText reads it. The table is built in a local array and published in
        /// one assignment at the end.
        /// </summary>
        static HtmlExtracter() 
        {
            // Each row holds a named entity, its numeric form and the replacement text. Both
            // entity forms end in a space, which GetText appends to the trimmed entity it looks up.
            string[,] str = new string[131, 3];//ascii表
            str[0, 0] = "&quot; ";
            str[0, 1] = "&#34; ";
            str[0, 2] = "\""; 
            str[1, 0] = "&apos; "; 
            str[1, 1] = "&#39; ";
            str[1, 2] = "'";
            str[2, 0] = "&amp; "; 
            str[2, 1] = "&#38; ";
            str[2, 2] = "&";
            str[3, 0] = "&lt; "; 
            str[3, 1] = "&#60; ";
            str[3, 2] = "<";
            str[4, 0] = "&gt; ";
            str[4, 1] = "&#62; ";
            str[4, 2] = ">";
            str[5, 0] = "&nbsp; ";
            str[5, 1] = "&#160; ";
            str[5, 2] = " ";
            str[6, 0] = "&iexcl; ";
            str[6, 1] = "&#161; ";
            str[6, 2] = "¡";
            str[7, 0] = "&curren; ";
            str[7, 1] = "&#164; ";
            str[7, 2] = "¤";
            str[8, 0] = "&cent; ";
            str[8, 1] = "&#162; ";
            str[8, 2] = "¢";
            str[9, 0] = ("&pound; ");
            str[9, 1] = ("&#163; ");
            str[9, 2] = "£";
            str[10, 0] = "&yen; ";
            str[10, 1] = "&#165; ";
            str[10, 2] = "¥";
            str[11, 0] = "&brvbar; ";
            str[11, 1] = "&#166; ";
            str[11, 2] = "¦";
            str[12, 0] = "&sect; ";
            str[12, 1] = "&#167; ";
            str[12, 2] = "§";
            str[13, 0] = "&uml; ";
            str[13, 1] = "&#168; ";
            str[13, 2] = "¨";
            str[14, 0] = "&copy; ";
            str[14, 1] = "&#169; ";
            str[14, 2] = "©";
            str[15, 0] = "&ordf; ";
            str[15, 1] = "&#170; ";
            str[15, 2] = "?";
            str[16, 0] = "&laquo; ";
            str[16, 1] = "&#171; ";
            str[16, 2] = "«";
            str[17, 0] = "&not; ";
            str[17, 1] = "&#172; ";
            str[17, 2] = "¬";
            str[18, 0] = "&shy; ";
            str[18, 1] = "&#173; ";
            str[18, 2] = "\xAD";
            str[19, 0] = "&reg; ";
            str[19, 1] = "&#174; ";
            str[19, 2] = "®";
            str[20, 0] = "&trade; ";
            str[20, 1] = "&#8482; ";
            str[20, 2] = "™";
            str[21, 0] = "&macr; ";
            str[21, 1] = "&#175; ";
            str[21, 2] = "¯";
            str[22, 0] = "&deg; ";
            str[22, 1] = "&#176; ";
            str[22, 2] = "°";
            str[23, 0] = "&plusmn; ";
            str[23, 1] = "&#177; ";
            str[23, 2] = "±";
            str[24, 0] = "&sup2; ";
            str[24, 1] = "&#178; ";
            str[24, 2] = "²";
            str[25, 0] = "&sup3; ";
            str[25, 1] = "&#179; ";
            str[25, 2] = "³";
            str[26, 0] = "&acute; ";
            str[26, 1] = "&#180; ";
            str[26, 2] = "´";
            str[27, 0] = "&micro; ";
            str[27, 1] = "&#181; ";
            str[27, 2] = "µ";
            str[28, 0] = "&para; ";
            str[28, 1] = "&#182; ";
            str[28, 2] = "¶";
            str[29, 0] = "&middot; ";
            str[29, 1] = "&#183; ";
            str[29, 2] = "·";
            str[30, 0] = "&cedil; ";
            str[30, 1] = "&#184; ";
            str[30, 2] = "¸";
            str[31, 0] = "&sup1; ";
            str[31, 1] = "&#185; ";
            str[31, 2] = "¹";
            str[32, 0] = "&ordm; ";
            str[32, 1] = "&#186; ";
            str[32, 2] = "º";
            str[33, 0] = "&raquo; ";
            str[33, 1] = "&#187; ";
            str[33, 2] = "»";
            str[34, 0] = "&frac14; ";
            str[34, 1] = "&#188; ";
            str[34, 2] = "¼";
            str[35, 0] = "&frac12; ";
            str[35, 1] = "&#189; ";
            str[35, 2] = "½";
            str[36, 0] = "&frac34; ";
            str[36, 1] = "&#190; ";
            str[36, 2] = "¾";
            str[37, 0] = "&iquest; ";
            str[37, 1] = "&#191; ";
            str[37, 2] = "¿";
            str[38, 0] = "&times; ";
            str[38, 1] = "&#215; ";
            str[38, 2] = "×";
            str[39, 0] = "&divide; ";
            str[39, 1] = "&#247; ";
            str[39, 2] = "÷";
            str[40, 0] = "&Agrave; ";
            str[40, 1] = "&#192; ";
            str[40, 2] = "A";
            str[41, 0] = "&Aacute; ";
            str[41, 1] = "&#193; ";
            str[41, 2] = "?";
            str[42, 0] = "&Acirc; ";
            str[42, 1] = "&#194; ";
            str[42, 2] = "A";
            str[43, 0] = "&Atilde; ";
            str[43, 1] = "&#195; ";
            str[43, 2] = "?";
            str[44, 0] = "&Auml; ";
            str[44, 1] = "&#196; ";
            str[44, 2] = "?";
            str[45, 0] = "&Aring; ";
            str[45, 1] = "&#197; ";
            str[45, 2] = "?";
            str[46, 0] = "&AElig; ";
            str[46, 1] = "&#198; ";
            str[46, 2] = "?";
            str[47, 0] = "&Ccedil; ";
            str[47, 1] = "&#199; ";
            str[47, 2] = "C";
            str[48, 0] = "&Egrave; ";
            str[48, 1] = "&#200; ";
            str[48, 2] = "E";
            str[49, 0] = "&Eacute; ";
            str[49, 1] = "&#201; ";
            str[49, 2] = "E"; 
            str[50, 0] = "&Ecirc; ";
            str[50, 1] = "&#202; ";
            str[50, 2] = "E";
            str[51, 0] = "&Euml; ";
            str[51, 1] = "&#203; ";
            str[51, 2] = "E";
            str[52, 0] = "&Igrave; ";
            str[52, 1] = "&#204; ";
            str[52, 2] = "?";
            str[53, 0] = "&Iacute; ";
            str[53, 1] = "&#205; ";
            str[53, 2] = "?";
            str[54, 0] = "&Icirc; ";
            str[54, 1] = "&#206; ";
            str[54, 2] = "I";
            str[55, 0] = "&Iuml; ";
            str[55, 1] = "&#207; ";
            str[55, 2] = "I";
            str[56, 0] = "&ETH; ";
            str[56, 1] = "&#208; ";
            str[56, 2] = "?";
            str[57, 0] = "&Ntilde; ";
            str[57, 1] = "&#209; ";
            str[57, 2] = "?";
            str[58, 0] = "&Ograve; ";
            str[58, 1] = "&#210; ";
            str[58, 2] = "?";
            str[59, 0] = "&Oacute; ";
            str[59, 1] = "&#211; ";
            str[59, 2] = "?";
            str[60, 0] = "&Ocirc; ";
            str[60, 1] = "&#212; ";
            str[60, 2] = "O";
            str[61, 0] = "&Otilde; ";
            str[61, 1] = "&#213; ";
            str[61, 2] = "?";
            str[62, 0] = "&Ouml; ";
            str[62, 1] = "&#214; ";
            str[62, 2] = "?";
            str[63, 0] = "&Oslash; ";
            str[63, 1] = "&#216; ";
            str[63, 2] = "?";
            str[64, 0] = "&Ugrave; ";
            str[64, 1] = "&#217; ";
            str[64, 2] = "U";
            str[65, 0] = "&Uacute; ";
            str[65, 1] = "&#218; ";
            str[65, 2] = "?";
            str[66, 0] = "&Ucirc; ";
            str[66, 1] = "&#219; ";
            str[66, 2] = "U";
            str[67, 0] = "&Uuml; ";
            str[67, 1] = "&#220; ";
            str[67, 2] = "U";
            str[68, 0] = "&Yacute; ";
            str[68, 1] = "&#221; ";
            str[68, 2] = "?";
            str[69, 0] = "&THORN; ";
            str[69, 1] = "&#222; ";
            str[69, 2] = "?";
            str[70, 0] = "&szlig; ";
            str[70, 1] = "&#223; ";
            str[70, 2] = "?";
            str[71, 0] = "&agrave; ";
            str[71, 1] = "&#224; ";
            str[71, 2] = "à";
            str[72, 0] = "&aacute; ";
            str[72, 1] = "&#225; ";
            str[72, 2] = "?";
            str[73, 0] = "&acirc; ";
            str[73, 1] = "&#226; ";
            str[73, 2] = "â";
            str[74, 0] = "&atilde; ";
            str[74, 1] = "&#227; ";
            str[74, 2] = "?";
            str[75, 0] = "&auml; ";
            str[75, 1] = "&#228; ";
            str[75, 2] = "?";
            str[76, 0] = "&aring; ";
            str[76, 1] = "&#229; ";
            str[76, 2] = "?";
            str[77, 0] = "&aelig; ";
            str[77, 1] = "&#230; ";
            str[77, 2] = "?";
            str[78, 0] = "&ccedil; ";
            str[78, 1] = "&#231; ";
            str[78, 2] = "ç";
            str[79, 0] = "&egrave; ";
            str[79, 1] = "&#232; ";
            str[79, 2] = "è";
            str[80, 0] = "&eacute; ";
            str[80, 1] = "&#233; ";
            str[80, 2] = "é";
            str[81, 0] = "&ecirc; ";
            str[81, 1] = "&#234; ";
            str[81, 2] = "ê";
            str[82, 0] = "&euml; ";
            str[82, 1] = "&#235; ";
            str[82, 2] = "ë";
            str[83, 0] = "&igrave; ";
            str[83, 1] = "&#236; ";
            str[83, 2] = "?";
            str[84, 0] = "&iacute; ";
            str[84, 1] = "&#237; ";
            str[84, 2] = "?";
            str[85, 0] = "&icirc; ";
            str[85, 1] = "&#238; ";
            str[85, 2] = "î";
            str[86, 0] = "&iuml; ";
            str[86, 1] = "&#239; ";
            str[86, 2] = "ï";
            str[87, 0] = "&eth; ";
            str[87, 1] = "&#240; ";
            str[87, 2] = "?";
            str[88, 0] = "&ntilde; ";
            str[88, 1] = "&#241; ";
            str[88, 2] = "?";
            str[89, 0] = "&ograve; ";
            str[89, 1] = "&#242; ";
            str[89, 2] = "?";
            str[90, 0] = "&oacute; ";
            str[90, 1] = "&#243; ";
            str[90, 2] = "?";
            str[91, 0] = "&ocirc; ";
            str[91, 1] = "&#244; ";
            str[91, 2] = "ô";
            str[92, 0] = "&otilde; ";
            str[92, 1] = "&#245; ";
            str[92, 2] = "?";
            str[93, 0] = "&ouml; ";
            str[93, 1] = "&#246; ";
            str[93, 2] = "?";
            str[94, 0] = "&oslash; ";
            str[94, 1] = "&#248; ";
            str[94, 2] = "?";
            str[95, 0] = "&ugrave; ";
            str[95, 1] = "&#249; ";
            str[95, 2] = "ù";
            str[96, 0] = "&uacute; ";
            str[96, 1] = "&#250; ";
            str[96, 2] = "?";
            str[97, 0] = "&ucirc; ";
            str[97, 1] = "&#251; ";
            str[97, 2] = "û";
            str[98, 0] = "&uuml; ";
            str[98, 1] = "&#252; ";
            str[98, 2] = "ü";
            str[99, 0] = "&yacute; ";
            str[99, 1] = "&#253; ";
            str[99, 2] = "?";
            str[100, 0] = "&thorn; ";
            str[100, 1] = "&#254; ";
            str[100, 2] = "?";
            str[101, 0] = "&yuml; ";
            str[101, 1] = "&#255; ";
            str[101, 2] = "?";
            str[102, 0] = "&OElig; ";
            str[102, 1] = "&#338; ";
            str[102, 2] = "Œ";
            str[103, 0] = "&oelig; ";
            str[103, 1] = "&#339; ";
            str[103, 2] = "œ";
            str[104, 0] = "&Scaron; ";
            str[104, 1] = "&#352; ";
            str[104, 2] = "?";
            str[105, 0] = "&scaron; ";
            str[105, 1] = "&#353; ";
            str[105, 2] = "?";
            str[106, 0] = "&Yuml; ";
            str[106, 1] = "&#376; ";
            str[106, 2] = "?";
            str[107, 0] = "&circ; ";
            str[107, 1] = "&#710; ";
            str[107, 2] = "ˆ";
            str[108, 0] = "&tilde; ";
            str[108, 1] = "&#732; ";
            str[108, 2] = "?";
            str[109, 0] = "&ensp; ";
            str[109, 1] = "&#8194; ";
            str[109, 2] = "?";
            str[110, 0] = "&emsp; ";
            str[110, 1] = "&#8195; ";
            str[110, 2] = "?";
            str[111, 0] = "&thinsp; ";
            str[111, 1] = "&#8201; ";
            str[111, 2] = "?";
            str[112, 0] = "&zwnj; ";
            str[112, 1] = "&#8204; ";
            str[112, 2] = "\x9D";
            str[113, 0] = "&zwj; ";
            str[113, 1] = "&#8205; ";
            str[113, 2] = "ž";
            str[114, 0] = "&lrm; ";
            str[114, 1] = "&#8206; ";
            str[114, 2] = "";
            str[115, 0] = "&rlm; ";
            str[115, 1] = "&#8207; ";
            str[115, 2] = "";
            str[116, 0] = "&ndash; ";
            str[116, 1] = "&#8211; ";
            str[116, 2] = "–";
            str[117, 0] = "&mdash; ";
            str[117, 1] = "&#8212; ";
            str[117, 2] = "—";
            str[118, 0] = "&lsquo; ";
            str[118, 1] = "&#8216; ";
            str[118, 2] = "‘";
            str[119, 0] = "&rsquo; ";
            str[119, 1] = "&#8217; ";
            str[119, 2] = "’";
            str[120, 0] = "&sbquo; ";
            str[120, 1] = "&#8218; ";
            str[120, 2] = "‚";
            str[121, 0] = "&ldquo; ";
            str[121, 1] = "&#8220; ";
            str[121, 2] = "“";
            str[122, 0] = "&rdquo; ";
            str[122, 1] = "&#8221; ";
            str[122, 2] = "”";
            str[123, 0] = "&bdquo; ";
            str[123, 1] = "&#8222; ";
            str[123, 2] = "„";
            str[124, 0] = "&dagger; ";
            str[124, 1] = "&#8224; ";
            str[124, 2] = "†";
            str[125, 0] = "&Dagger; ";
            str[125, 1] = "&#8225; ";
            str[125, 2] = "‡";
            str[126, 0] = "&hellip; ";
            str[126, 1] = "&#8230; ";
            str[126, 2] = "…";
            str[127, 0] = "&permil; ";
            str[127, 1] = "&#8240; ";
            str[127, 2] = "‰";
            str[128, 0] = "&lsaquo; ";
            str[128, 1] = "&#8249; ";
            str[128, 2] = "‹";
            str[129, 0] = "&rsaquo; ";
            str[129, 1] = "&#8250; ";
            str[129, 2] = "›";
            str[130, 0] = "&euro; ";
            str[130, 1] = "&#8364; ";
            str[130, 2] = "€";
            // Assigned only after every row has been set.
            AsciiChar = str;
        }


        public static string[,] PLabels;
        public static string[,] PLinks;
        /// <summary>
        /// Entity table of 131 rows: column 0 holds the named form, column 1 the numeric form,
        /// column 2 the replacement. It is public and writable, and FilterAscii scans it in row
        /// order.
        /// </summary>
        public static string[,] AsciiChar;

        /// <summary>
        /// Slides a seven-character window over the source and, on seeing " &lt;title", returns the
        /// text between the next '&gt;' and the following '&lt;', trimmed. If there is no title it
        /// returns the last seven characters seen, trimmed.
        /// </summary>
        public static string GetTitle(string Source)
        {
            int SourceLength = Source.Length;
            // Starting the window with seven spaces means "<title" at the very start of the source
            // still matches with its leading space.
            string SubString = "       ";//标题起始标志
            char newChar;
            for (int i = 0; i < SourceLength; i++)
            {
                // Each pass drops the oldest character and appends the next one, which keeps a
                // seven-character window the length of " <title". The comparison is made on the
                // lower-cased window, so "<TITLE" matches too, but a tab or newline before the '<'
                // does not.
                newChar = Convert.ToChar(Source.Substring(i, 1));
                SubString = SubString.Remove(0, 1);
                SubString += newChar;
                if (SubString.ToLower() == " <title")
                {
                    // Skips any attributes up to the '>' that closes the opening tag. If the
                    // source ends before a '>' or a following '<', Substring throws
                    // ArgumentOutOfRangeException instead of returning.
                    while (newChar != '>')
                    {
                        i++;
                        newChar = Convert.ToChar(Source.Substring(i, 1));
                    }
                    // The window is reused to collect the title text, up to but not including the
                    // next '<'.
                    SubString = "";
                    i++;
                    newChar = Convert.ToChar(Source.Substring(i, 1));
                    while (newChar != '<')
                    {
                        SubString += newChar;
                        i++;
                        newChar = Convert.ToChar(Source.Substring(i, 1));
                    }
                    break;
                }
            }
            return (SubString.Trim());
        }

        /// <summary>
        /// Returns the first title, if any, on its own line, followed by the visible body text with
        /// entities decoded. A first loop finds the title and the "&lt;body" tag. A second loop,
        /// starting right after that tag, decides for each character whether it is skipped (script
        /// and style blocks), held in TextBuffer (tag contents, and text while WriteToText is
        /// false) or written to Text. The index i is shared by both loops and is advanced inside
        /// the inner while loops, so each step resumes where the previous one stopped.
        /// </summary>
        public static string GetText(string Source)
        {
            int SourceLength = Source.Length;
            int i;
            // Starts false, so body text read before the first '>' goes to TextBuffer rather than
            // straight to Text.
            bool WriteToText = false;
            string Text = "";			//保存过滤后的文本
            string TextBuffer = "";		//文本缓冲区
            // Each window starts one character shorter than the marker it is compared with. The
            // new character is appended to reach full length for the comparison, then Remove(0, 1)
            // drops the oldest. For example, the six-space ScriptFilter plus one character is
            // seven long, the length of "<script".
            string ScriptFilter = "      ";		//脚本过滤器
            string StyleFilter = "     ";		//样式过滤器
            // No fixed marker is compared with AsciiFilter; its ten characters plus the new one
            // hold the candidate entity when a ';' arrives.
            string AsciiFilter = "          ";		//ascii码过滤器
            string BodyFilter = "    ";		//"<body" filter
            string TitleFilter = "       ";  //标题提取过滤器
            char newChar;	//源文件字符提取器
            for (i = 0; i < SourceLength; i++)
            {
                // Reads the single character at i, the same value as Source[i].
                newChar = Convert.ToChar(Source.Substring(i, 1));
                TitleFilter += newChar;	//从源文件逐字符添加到标题过滤器
                // TitleFilter only grows by one character in this branch and is not trimmed
                // afterwards, so it grows to nine characters and cannot match again; only the first
                // " <title>" is read.
                if (TitleFilter.ToLower() == " <title>")	//如果过滤器到达标题需要的位置
                {
                    // The title text starts at the character after '>' and is written straight to
                    // Text. The characters of the closing tag are then skipped up to its '>', and
                    // the for loop's own i++ steps past that '>'.
                    i++;
                    newChar = Convert.ToChar(Source.Substring(i, 1));
                    while (newChar != '<')	//提取标题的内容
                    {
                        Text += newChar;
                        i++;
                        newChar = Convert.ToChar(Source.Substring(i, 1));
                    }
                    while (newChar != '>')	//滤掉结尾的</title>标签
                    {
                        i++;
                        newChar = Convert.ToChar(Source.Substring(i, 1));
                    }
                    Text += "\r\n";
                }
                else	//如果标题过滤器未收到过滤标题
                {
                    TitleFilter = TitleFilter.Remove(0, 1);	//工作数组溢出处理
                }
                BodyFilter += newChar;//read each source character into the body filter
                // Compared in lower case, and unlike the title, no leading space is needed.
                if (BodyFilter.ToLower() == "<body")
                {	//the body filter has reached "<body"
                    // At this point i is on the 'y'. Each pass reads Source[i] and then
                    // increments, so when '>' is read, i already points past it. The break skips
                    // the for loop's i++, so the second loop starts at the first character after
                    // the body tag.
                    while (newChar != '>')	//跳过主体内不需要的部分
                    {
                        newChar = Convert.ToChar(Source.Substring(i, 1));
                        i++;
                    }
                    break;
                }
                else	//如果未到达主体起始位置
                {	//防止工作数组溢出
                    BodyFilter = BodyFilter.Remove(0, 1);
                }
            }
            // Continues from the i left by the first loop. If no "<body" was seen, i already
            // equals SourceLength and this loop does not run, so only the title is returned.
            for (; i < SourceLength; i++)
            {
                newChar = Convert.ToChar(Source.Substring(i, 1));
                ScriptFilter += newChar;//读入脚本过滤器
                if (ScriptFilter.ToLower() == "<script")
                {//脚本检测器收到脚本起始标志
                    // The window is refilled with nine spaces, the length of "</script>", and then
                    // shifted one character at a time until it equals that tag. The character
                    // right after "<script" is read but not placed in the window. Nothing inside
                    // the block reaches Text or TextBuffer.
                    ScriptFilter = "         ";//清空工作数组
                    i++;
                    newChar = Convert.ToChar(Source.Substring(i, 1));
                    while (ScriptFilter.ToLower() != "</script>")
                    {
                        //继续添加新字符到脚本检测器，直至收到脚本结束标志
                        i++;
                        newChar = Convert.ToChar(Source.Substring(i, 1));
                        ScriptFilter = ScriptFilter.Remove(0, 1);
                        ScriptFilter += newChar;
                    }
                    // The '<' of "<script" had set WriteToText to false, so "<scrip" sat in
                    // TextBuffer; clearing it keeps that text out of Text. WriteToText stays false
                    // here, so text after the closing tag is buffered until the next '<' flushes
                    // it.
                    TextBuffer = "";
                    ScriptFilter = "      ";//清空脚本检测器
                }
                else
                {
                    ScriptFilter = ScriptFilter.Remove(0, 1);	//防止工作数组溢出
                    StyleFilter += newChar;	//读入样式过滤器
                    if (StyleFilter.ToLower() == "<style")
                    {///样式过滤器收到样式标志
                        // Eight spaces, the length of "</style>", refilled and shifted the same
                        // way as for scripts.
                        StyleFilter = "        ";	//清空样式过滤器
                        i++;
                        newChar = Convert.ToChar(Source.Substring(i, 1));
                        while (StyleFilter.ToLower() != "</style>")
                        {//继续添加新字符到样式过滤器，直至收到样式结束标志
                            i++;
                            newChar = Convert.ToChar(Source.Substring(i, 1));
                            StyleFilter = StyleFilter.Remove(0, 1);
                            StyleFilter += newChar;
                        }
                        TextBuffer = "";	//清空文本缓冲区
                        StyleFilter = "     ";//清空样式检测器
                        // Setting WriteToText here lets text after the style block go straight to
                        // Text instead of being buffered.
                        WriteToText = true;		//文本缓冲区不保存到提取文本中
                    }
                    else
                    {
                        StyleFilter = StyleFilter.Remove(0, 1);	//防止样式检测器溢出
                        AsciiFilter += newChar;	//读入ascii码检测器
                        if (newChar == ';')
                        {
                            int p;
                            // The entity starts at the last '&', so a bare '&' or an unknown
                            // entity before it is passed over, and only the copy drops what
                            // stands before it, keeping the window at its full width.
                            if ((p = AsciiFilter.LastIndexOf('&')) >= 0)		//检测效标过滤器中是否有&
                            {
                                // For example, the window "  Tom &amp;" gives p = 6 and the key
                                // "&amp; ", which FilterAscii maps to "&".
                                string AsciiMatch = FilterAscii(AsciiFilter.Remove(0, p).Trim() + " ");	//清除&前面的所有字符
                                // FilterAscii returns the string "NULL" when neither form matches.
                                // The ';' is then treated as an ordinary character and the entity
                                // text stays as written.
                                if (AsciiMatch != "NULL")
                                {	//在ascii码检测器中有匹配
                                    // p is the entity length minus its final ';'. For example
                                    // "&amp;" gives p = 4, which removes the "&amp" already
                                    // written to Text before the decoded character is appended.
                                    p = AsciiFilter.Length - p - 1;
                                    // Only the last character of the replacement is used.
                                    newChar = Convert.ToChar(AsciiMatch.Substring(AsciiMatch.Length - 1, 1));//读入匹配的ascii码字符
                                    // The earlier entity characters went into Text as they went
                                    // by, or into TextBuffer while WriteToText is false (inside a
                                    // tag or before the first one); they are replaced where they are.
                                    if (WriteToText)
                                    {
                                        Text = Text.Remove(Text.Length - p, p);//清除原字符实体类型
                                        Text += newChar;//输出匹配的ascii码字符到文本中
                                    }
                                    else
                                    {
                                        TextBuffer = TextBuffer.Remove(TextBuffer.Length - p, p) + newChar;
                                    }
                                    // Clearing the window keeps the decoded entity out of any
                                    // later match. The continue skips the rest of the loop, so the
                                    // ';' itself is never output.
                                    AsciiFilter = "          ";	//清空ascii码检测器
                                    continue;
                                }
                            }
                        }
                        // Drops the oldest character so the window returns to ten characters.
                        AsciiFilter = AsciiFilter.Remove(0, 1);	//防止ascii码溢出

                        // Each '\n' outside a tag becomes "\r\n", but only once Text already holds
                        // non-blank text, so newlines before the first output are dropped. The
                        // '\n' itself is not copied.
                        if (newChar == '\n' && WriteToText&&Text.Trim()!="")		//如果样式不保存
                        {
                            Text += "\r\n";//每碰到一个换行符添加一个换行符
                            continue;
                        }
                        // While WriteToText is false, or on a '<', characters collect in
                        // TextBuffer. Buffered text is moved into Text only when a new '<' arrives,
                        // and the '>' that ends a tag clears the buffer.
                        if (newChar == '<' || (!WriteToText))
                        {//到达样式集合的起始位置,或文本缓冲区没有被回溯
                            if (newChar != '>')//不到达样式集合结束位置,缓冲文本
                            {
                                // For example, with "<body>Hi<p>", the "Hi" after the body tag is
                                // buffered because WriteToText is still false, and the '<' of "<p"
                                // moves it into Text.
                                if (newChar == '<' && TextBuffer.Trim() != "")
                                {//遇到表格时将缓冲的文本加入普通文本区
                                    Text += TextBuffer;
                                }
                                // The new character joins the buffer after any flush, so the
                                // buffer still holds the flushed text plus the '<' until the next
                                // '>' clears it.
                                TextBuffer += Source.Substring(i, 1);
                                WriteToText = false;
                                continue;
                            }
                        }
                        // At a '>' the tag is over: WriteToText goes back to true and the windows
                        // and buffer are reset.
                        if (newChar == '>')
                        {//到达样式结束位置
                            ScriptFilter = "      ";	//清空脚本检测器
                            StyleFilter = "     ";		//清空样式检测器
                            WriteToText = true;		    	//样式保存
                            TextBuffer = "";//清空文本缓冲区
                        }
                        else if (WriteToText)
                        {
                            // Plain characters between tags are copied one at a time while
                            // WriteToText is true.
                            Text += Source.Substring(i, 1);//输出非样式集合中的文本到文本区中
                        }
                    }
                }
            }
            return Text;
        }
        /// <summary>
        /// Returns the index of the first occurrence of want in Source by comparing the substring
        /// at each start position, or -1 if there is none. When want is longer than Source, Max is
        /// zero or less, the loop does not run and -1 is returned. The comparison uses string
        /// equality, so it is case-sensitive.
        /// </summary>
        private static int Find(string Source, string want)
        {
            string Temp = Source;
            int Max = Source.Length - want.Length + 1;
            if (Temp.Length < Max)
            { return -1; }
            for (int i = 0; i < Max; i++)
            {
                if (Temp.Substring(i, want.Length) == want)
                { return i; }
            }
            return -1;
        }

        /// <summary>
        /// 转换Ascii码函数
        /// </summary>
        /// <param name="Ascii">字符实体</param>
        /// <returns></returns>
        public static string FilterAscii(string Ascii)
        {
            // Linear scan in row order, where the first row whose named or numeric form equals the
            // input exactly wins. The comparison is case-sensitive ordinal equality, and the input
            // must carry the trailing space the table stores, so "&amp;" alone gives "NULL".
            for (int i = 0; i < 131; i++)
            {
                if ((Ascii == AsciiChar[i, 0]) || (Ascii == AsciiChar[i, 1]))
                    return (AsciiChar[i, 2]);
            }
            return ("NULL");
        }

        /// <summary>
        /// 提取字符串标识
        /// </summary>
        public static string[,] GetLabels()
        {
            // Returns the shared static array itself, not a copy, so callers see and can change
            // the same instance.
            return PLabels;
        }

        /// <summary>
        /// 提取超级连接和描述
        /// </summary>
        public static string[,] GetLinks()
        {
            // Like GetLabels, hands back the shared array itself.
            return PLinks;
        }

        /// <summary>
        /// 读取网页文件并提取文本
        /// </summary>
        /// <param name="sSourceFileName"></param>
        private static string ExtractTextFromHtmlFile(string sSourceFileName)
        {
            // Reads the whole file into memory, runs GetText and then CleanHtmlText on it, and
            // returns the result.
            string sText = "";
            try
            {
                string sHtmlBody;
                // This StreamReader constructor reads UTF-8 unless a byte order mark names another
                // encoding.
                StreamReader sr = new StreamReader(sSourceFileName);
                sHtmlBody = sr.ReadToEnd();
                sr.Close();

                sText = CleanHtmlText(GetText(sHtmlBody));

            }
            catch
            {
                // Rethrows unchanged, so the handler in Extract logs the original exception.
                throw;
            }
            return sText;
        }

        /// <summary>
        /// 替代网页一些特殊符合及转义字符等
        /// </summary>
        /// <param name="sHtmlBodyIn"></param>
        /// <returns></returns>
        private static string CleanHtmlText(string sHtmlBodyIn)
        {

            // Tabs are handled first, and each run of tabs collapses to a single space.
            string sHtmlBodyOut = Regex.Replace(sHtmlBodyIn, @"\t+", " ");
            // Any "&nbsp;", "&lt;" or "&gt;" text still left after GetText is removed outright
            // rather than decoded.
            sHtmlBodyOut = sHtmlBodyOut.Replace("&nbsp;", "");
            sHtmlBodyOut = sHtmlBodyOut.Replace("&lt;", "");
            // Each comment, from "<!--" to the nearest "-->", becomes one space.
            sHtmlBodyOut = Regex.Replace(sHtmlBodyOut, "<!--.*?-->", " ");
            sHtmlBodyOut = sHtmlBodyOut.Replace("&gt;", "");
            // Runs before the CR-to-LF steps and strips the indentation after each newline.
            sHtmlBodyOut = Regex.Replace(sHtmlBodyOut, @"\n +", "\n");
            // Each '\r' becomes '\n', and runs of '\n' then collapse to one, so blank lines
            // disappear. For example, "a\r\n\r\nb" becomes "a\n\n\n\nb" and then "a\nb".
            sHtmlBodyOut = Regex.Replace(sHtmlBodyOut, @"\r+", "\n");
            sHtmlBodyOut = Regex.Replace(sHtmlBodyOut, @"\n+", "\n");
            return ComFuns.StrClean(sHtmlBodyOut);
            
        }

        /// <summary>
        /// Extraction failures are not thrown to the caller. Any exception from the destination
        /// file, from reading or from extracting is caught and logged, and IsExtractOK is set to
        /// true only after the text is written and the success line is logged.
        /// </summary>
        public static ExtractOut Extract(ExtractInp oExtractInp)
        {
            string sTextTmp = "";
            ExtractOut oExtractOut = default(ExtractOut);
            oExtractOut.iSizeOutput = 0;
            oExtractOut.IsExtractOK = false;
            // The log is opened in append mode outside the try, so a failure to open it propagates
            // to the caller instead of being logged.
            using (StreamWriter swLog = new StreamWriter(oExtractInp.sLogFullPathFile, true))
            {

                DateTime StartTime = System.DateTime.Now;

                try
                {
                    // The destination is created or overwritten before the source is read, so a
                    // failed extraction can leave an empty destination file.
                    using (StreamWriter sw = new StreamWriter(oExtractInp.sDesFullPathFile))
                    {
                        sTextTmp = ExtractTextFromHtmlFile(oExtractInp.sSrcFullPathFile);
                        // Counts the characters of the extracted text, not bytes, and excludes the
                        // line ending that WriteLine adds.
                        oExtractOut.iSizeOutput = oExtractOut.iSizeOutput + sTextTmp.Length;
                        sw.WriteLine(sTextTmp);
                    }
                    // Success lines hold the current time and the elapsed TimeSpan since
                    // StartTime, followed by the source path.
                    swLog.WriteLine("'Extract SUCCESS'(" + System.DateTime.Now + ", " + (System.DateTime.Now - StartTime) + "): " + oExtractInp.sSrcFullPathFile);

                    oExtractOut.IsExtractOK = true;

                }
                catch (System.Exception ex)
                {
                    // Error lines start with '#' and carry the exception message, followed by two
                    // extra newlines.
                    swLog.WriteLine("#'Extract ERROR'(" + System.DateTime.Now + ", " + (System.DateTime.Now - StartTime) + "): " + oExtractInp.sSrcFullPathFile + ", 'ERROR:' " + ex.Message + "\n\n");
                }
            }
            // On failure IsExtractOK is false, and iSizeOutput is 0 unless the failure came after
            // the text was counted.
            return oExtractOut;
        }

    }
}
