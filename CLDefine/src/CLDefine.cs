/*
 * Declares plain data holders for label forms, bitmap images, label data and a remote endpoint,
 * plus a static file helper class. Profile reads scan an INI-style file line by line for the first
 * matching [section] and the first matching key inside it, and fall back to a default when it is
 * absent. Profile writes read the whole file into a queue of lines, replace or insert the key, and
 * then swap the result in through a temporary file. The metadata loader walks each line one
 * character at a time and passes block openings, properties and block closings to the CDataBlock
 * it is given, in file order. None of the helpers keeps state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;


namespace CLDefine
{
    #region CComm_Label_FormData_5000 Class Definition
    /// <summary>
    /// Public-field record with no behavior; nSize is a separate field, so it and arrData.Count can
    /// differ unless they are set together.
    /// </summary>
    public class CComm_Label_FormData_5000
    {
        public ushort nFormID;         //폼ID
        public List<byte> arrData = new List<byte>();
        public int nOrder;
        public int nSize;             //데이터의 크기
    } 
    #endregion

    #region CComm_Label_ImageInfo_5000 Class Definition
    /// <summary>
    /// Public-field record with no behavior; nAddress and nSize are signed ints, while the ID and
    /// printable dimensions are ushorts ranging from 0 to 65535.
    /// </summary>
    public class CComm_Label_ImageInfo_5000
    {
        public ushort nBitmapID;            //비트맵의 ID
        public int nAddress;                //비트맵의 주소
        public int nSize;                 //데이터의 사이즈
        public ushort nPrintableWidth;      //출력가능 넓이
        public ushort nPrintableHeight;     //출력가능 높이
    }
    #endregion

    #region CComm_Label_ImageHeader_5000 Class Definition
    
    /// <summary>
    /// The five byte arrays start at fixed lengths 6, 2, 10, 4 and 4, 26 bytes in all, but as
    /// public fields they can be replaced by arrays of any length.
    /// </summary>
    public class CComm_Label_ImageHeader_5000
    {
        public ushort nImageID;             //이미지 아이디
        public ushort nWidth;              //비트맵 가로 사이즈
        public ushort nHeight;             //비트맵 세로 사이즈
        public byte[] arrFormat = new byte[6];    //비트맵 포멧
        public byte[] arrVersion = new byte[2];   //리서치 걸 버전
        public byte[] arrComplay= new byte[10];  //회사명과 등록 년도
        public byte[] arrModel = new byte[4];     //제품 모델정보
        public byte[] arrUsage = new byte[4];    //Reserved 여분
    } 
    #endregion

    #region CComm_Label_ImageData_5000 Class Definition
    /// <summary>
    /// As with the form data class, nSize and arrData.Count are separate values, and this class
    /// does not keep them equal.
    /// </summary>
    public class CComm_Label_ImageData_5000
    {
        public ushort nImageID;            //비트맵이미지의 ID
        public int nOrder;                //비트맵이미지의 플레쉬에 손상이 있었을 때 조각난 순서
        public int nSize;                 //데이터의 사이즈
        public List<byte> arrData = new List<byte>();         //비트맵 데이터
    } 
    #endregion

    #region CComm_Label_ImageBlock_5000 Class Definition
    /// <summary>
    /// Each block creates its own header and data objects, so both start non-null; nImageID in the
    /// header and nImageID in the data are separate fields that nothing here keeps equal.
    /// </summary>
    public class CComm_Label_ImageBlock_5000
    {
        public CComm_Label_ImageHeader_5000 clImageHeader = new CComm_Label_ImageHeader_5000();
        public CComm_Label_ImageData_5000 clImageData = new CComm_Label_ImageData_5000();
    } 
    #endregion

    #region CComm_Label_Data_5000J Class Definition
    /// <summary>
    /// nLabelId and nOffset are 16-bit signed values; strLabelName starts null, while arrData
    /// starts as an empty list.
    /// </summary>
    public class CComm_Label_Data_5000J
    {
        public short nLabelId;   // 레이블의 아이디
        public short nOffset;      // 센서 기준점 값
        public string strLabelName; // 레이블의 이름
        public List<byte> arrData = new List<byte>();          // 전체 레이블 데이터
    }
    #endregion
    
    #region CComm_RemoteIP_1_0 Class Definition
    /// <summary>
    /// strIP starts null and is not parsed or checked here; nPort is a ushort, so it covers 0 to
    /// 65535.
    /// </summary>
    public class CComm_RemoteIP_1_0
    {
        public string strIP;
        public ushort nPort;
    }
    #endregion





    
    /// <summary>
    /// Static helpers over text files: two read and write single keys in INI-style files, and one
    /// parses a bracketed metadata format into a CDataBlock. Each call opens and closes its own
    /// files.
    /// </summary>
    public class CFileIO
    {
       
        
        //Function============================================================
        // Module Name  : GetProfileString
        // Function     : 지정한 INI file에서 해당하는 Section, Key의 value를 읽어 들인다.
        // Parameter    : Section name, Key name, Default, Return value string, File name
        // Return Value : Error Code
        // Argument     : -
        // Comments     : -


        public static int GetProfileString(string strSectionName, string strKeyName, string strDefault, ref string refReturnedString, string strFileName)
        {
            // Returns 0 when the file is missing or empty and CDefine.CReturn.SUCCESS after a
            // completed scan; refReturnedString is cleared before the argument checks, so a thrown
            // check leaves it empty.
            int nRet = 0;         // 함수 리턴값
            refReturnedString = "";

            //Exception 처리
            if (strSectionName == null || strKeyName == null)
            {
                throw new ArgumentNullException("Null parameter error");
            }
            if (strFileName == null)
            {
                throw new ArgumentNullException("File Path Error");
            }

            // A missing file is not an error: the default is returned with code 0, and here a null
            // strDefault comes back as null, whereas after a scan a null default leaves the empty
            // string.
            if (System.IO.File.Exists(strFileName) == false)
            {
                refReturnedString = strDefault;
                return nRet;
            }

            FileStream clFileStream = null;
            try
            {
                // Opened read-only with FileShare.Read so other readers can share it; the finally
                // below closes the stream on every path, including the early return for an empty
                // file.
                clFileStream = new System.IO.FileStream(strFileName, FileMode.Open, FileAccess.Read, FileShare.Read);

                // An empty file returns code 0 and the default, like the missing-file case above.
                if (clFileStream.Length < 1)
                {
                    refReturnedString = strDefault;
                    return nRet;
                }


                // Encoding.Default is used unless the file starts with a byte order mark, which
                // the true argument lets take over.
                System.IO.StreamReader sr = new System.IO.StreamReader(clFileStream, System.Text.Encoding.Default, true);
                string readLine = null;
                string sectionName = null;

                
                while ((readLine = sr.ReadLine()) != null)
                {
                    // Blank lines are skipped, which also keeps the readLine[0] index below from
                    // failing on them.
                    if (readLine.Length < 1)    continue;

                    char firstChar = readLine[0];

                    //주석이 있다면....
                    if (firstChar.Equals('#') || firstChar.Equals(';'))
                    {
                        continue;
                    } //if


                    //해당 Sectin이 아직 발견되지 않았다면...
                    if (sectionName == null)
                    {
                        // A header counts only when '[' is the first character and ']' the last,
                        // with no surrounding whitespace, and the inner text must equal
                        // strSectionName exactly and case-sensitively, so [Print] does not match
                        // print.
                        if (firstChar.Equals('['))      //[Section]
                        {
                            if (true == readLine[readLine.Length - 1].Equals(']'))
                            {
                                if (string.Compare(readLine.Substring(1, readLine.Length - 2), strSectionName) == 0)
                                {
                                    sectionName = readLine.Substring(1, readLine.Length - 2);
                                }
                            }
                        }
                    } //if
                    else    //해당 Section을 찾았다면... 해당 Section의 끝을 찾는다.
                    {
                        //새로운 Section이 나왔거나 한줄에 '['와 ']'으로 되어있다면??? 함수 끝.
                        if (firstChar.Equals('[') == true && readLine[readLine.Length - 1].Equals(']') == true)
                        {
                            // Reaching the next header means the key is absent from the section,
                            // so the scan stops and the default logic below applies; keys in later
                            // sections are never searched.
                            break;
                        }//if

                        int posEqual;        //'=' 문자의 위치

                        //Key 발견 여부
                        if ((posEqual = readLine.IndexOf('=')) > -1)
                        {
                            //'='을 중심으로 key와 value를 추출함
                            string readKey = readLine.Substring(0, posEqual).TrimEnd();
                            // Only the first '=' splits the line, and the key loses trailing
                            // spaces while the value loses leading ones: 'Port = 9100 ' gives key
                            // 'Port' and value '9100 ', keeping the trailing space. Spaces before
                            // a key are kept, so an indented key does not match.
                            string readValue = readLine.Substring(posEqual + 1).TrimStart();

                            if (string.Compare(strKeyName, readKey) == 0)   //해당 Key임?
                            {
                                // The first matching key wins; repeats of it later in the section
                                // are ignored.
                                refReturnedString = readValue;
                                break;
                            }
                        } //Key 발견 여부


                    } //else
                }


                // An empty value counts as not found: 'Key=' with default 'x' returns 'x', while a
                // null or empty default leaves the empty string.
                if (string.IsNullOrEmpty(refReturnedString) && !string.IsNullOrEmpty(strDefault))
                {
                    refReturnedString = strDefault;
                }

                // refReturnedString is never null at this point, so every read that gets this far
                // returns SUCCESS, whether or not the key was found.
                if (refReturnedString != null)
                {
                    nRet = CDefine.CReturn.SUCCESS;
                }

                sr.Close();


            }
            finally
            {
                if (clFileStream != null)
                {
                    clFileStream.Close();
                }
            }

            return nRet;
        } //GetProfileString

        //Function============================================================
        // Module Name  : WriteProfileString
        // Function     : 지정한 INI file에서 해당하는 Section, Key의 value를 설정한다.
        // Parameter    : Section name, Key name, value, File name
        // Return Value : Error Code
        // Argument     : -
        // Comments     : -
        public static int WriteProfileString(string strSectionName, string strKeyName, string strValue, string strFileName)
        {
            // Returns 0 on success and CDefine.CReturn.ERR_FAIL only when writing the replacement
            // file fails; exceptions from creating a new file or reading the existing one reach
            // the caller, because those steps have no catch.
            int nRet = 0;         // 함수 리턴값
            FileStream clFileStream = null;

            //Exception 처리
            if (strSectionName == null || strKeyName == null)
            {
                throw new ArgumentNullException("Null parameter error");
            }
            if (strFileName == null)
            {
                throw new ArgumentNullException("File Path Error");
            }

            //지정한 INI파일이 없다면 만들기
            if (System.IO.File.Exists(strFileName) == false)
            {
                try
                {
                    // CreateNew throws if the file has appeared since the Exists check; a new file
                    // gets just the header line and the key line.
                    clFileStream = new FileStream(strFileName, FileMode.CreateNew, FileAccess.Write, FileShare.Read);

                    StreamWriter swNew = new StreamWriter(clFileStream, System.Text.Encoding.Default);

                    string strWriteLine = "[" + strSectionName + "]";
                    swNew.WriteLine(strWriteLine);

                    strWriteLine = strKeyName + "=" + strValue;
                    swNew.WriteLine(strWriteLine);

                    swNew.Close();
                }
                finally
                {
                    if (clFileStream != null)
                    {
                        clFileStream.Close();
                    }
                }
            }    //if
            else
            {
                //해당파일을 열어 내용을 저장하거나 새로 만든다.
                Queue<string> arrString = new Queue<string>();

                // The existing file is read fully into arrString and closed before the rewrite
                // starts, with one queued string per output line.
                System.IO.StreamReader sr = new System.IO.StreamReader(strFileName, System.Text.Encoding.Default, true);
                string readLine = null;
                string sectionName = null;
                string writeLine = null;


                while ((readLine = sr.ReadLine()) != null)
                {
                    // Blank lines are not queued, so the rewritten file contains none.
                    if (readLine.Length < 1)
                    {
                        continue;
                    }

                    char firstChar = readLine[0];

                    //주석이 있다면....
                    if (firstChar.Equals('#') || firstChar.Equals(';'))
                    {
                        // Comment lines are queued unchanged wherever they appear, including
                        // inside the target section.
                        arrString.Enqueue(readLine);
                        continue;
                    } //if


                    //해당 Sectin이 아직 발견되지 않았다면...
                    if (sectionName == null)
                    {
                        // Header matching uses the same exact rules as GetProfileString; lines
                        // before the target section, and the matching header itself, fall through
                        // to the enqueue at the end of the loop.
                        if (firstChar.Equals('['))      //[Section]
                        {
                            if (true == readLine[readLine.Length - 1].Equals(']'))
                            {
                                if (string.Compare(readLine.Substring(1, readLine.Length - 2), strSectionName) == 0)
                                {
                                    sectionName = readLine.Substring(1, readLine.Length - 2);
                                }
                            }
                        }
                    } //if
                    else if (writeLine == null)    //해당 Section을 찾았다면... 해당 Section의 끝을 찾는다.
                    {
                        //새로운 Section이 나왔거나 한줄에 '['와 ']'으로 되어있다면??? 해당 Secton는 없는 것임.
                        if (true == firstChar.Equals('['))
                        {
                            // Reaching the next header while the key is still unwritten means the
                            // section lacks the key, so key=value is queued just ahead of that
                            // header, which is then queued at the end of the loop. Example: [A]
                            // x=1 [B] with key y and value v becomes [A] x=1 y=v [B].
                            if (readLine[readLine.Length - 1].Equals(']') == true)
                            {
                                writeLine = strKeyName + "=" + strValue;
                                arrString.Enqueue(writeLine);
                            }
                        }//if


                        int posEqual;        //'=' 문자의 위치

                        //Key 발견 여부
                        if ((posEqual = readLine.IndexOf('=')) > -1)
                        {
                            //'='을 중심으로 key와 value를 추출함
                            string readKey = readLine.Substring(0, posEqual).TrimEnd();
                            string readValue = readLine.Substring(posEqual + 1).TrimStart();

                            if (string.Compare(strKeyName, readKey) == 0)   //해당 Key임?
                            {
                                // An existing key line is replaced, dropping the spaces around '='
                                // and the old value, so 'Port = 1' becomes 'Port=v'; continue
                                // keeps the old line out of the queue.
                                writeLine = readKey + "=" + strValue;
                                arrString.Enqueue(writeLine);
                                continue;
                            }
                        } //Key 발견 여부

                    } //else

                    // Once writeLine is set, the else-if above is no longer entered, so every
                    // later line, including any repeat of the same key, is copied unchanged.
                    arrString.Enqueue(readLine);
                }

                // The section was found but ran to the end of the file without the key or another
                // header, so the key goes at the very end.
                if (sectionName != null && writeLine == null)
                {
                    writeLine = strKeyName + "=" + strValue;
                    arrString.Enqueue(writeLine);
                } //if
                else if (sectionName == null && writeLine == null)
                {
                    // No matching section exists, so a new section holding the key is added after
                    // all existing lines.
                    writeLine = "[" + strSectionName + "]";
                    arrString.Enqueue(writeLine);

                    writeLine = strKeyName + "=" + strValue;
                    arrString.Enqueue(writeLine);
                }

                sr.Close();



                try
                {
                    // The new contents go to a temporary file that then replaces the old one, so a
                    // failed write leaves the file as it was and returns ERR_FAIL.
                    clFileStream = new FileStream(strFileName + ".tmp", FileMode.Create, FileAccess.Write, FileShare.Read);

                    StreamWriter swModify = new StreamWriter(clFileStream, System.Text.Encoding.Default);
                    foreach (string strSaveData in arrString)
                    {
                        swModify.WriteLine(strSaveData);
                    }
                    arrString.Clear();
                    // The writer must be closed before File.Replace so that its data is flushed
                    // and the temporary file is no longer held open.
                    swModify.Close();
                    // File.Replace puts the temporary file's contents in place of strFileName and
                    // removes the temporary file, and the null argument keeps no backup; a
                    // leftover .tmp from an earlier call is overwritten because of FileMode.Create
                    // above.
                    File.Replace(strFileName + ".tmp", strFileName, null);
                }
                catch
                {
                    // Any exception from writing or replacing is caught here and turned into
                    // ERR_FAIL; nothing is rethrown.
                    nRet = CDefine.CReturn.ERR_FAIL;
                }
                finally
                {
                    if (clFileStream != null)
                    {
                        clFileStream.Close();
                    }
                }



            }
            return nRet;
        } //WriteProfileString

        /// <summary>
        /// Parses the file line by line into clDataBlock: '[' calls OpenBlock, ']' stores any
        /// pending property and calls CloseBlock, and key=value pairs ended by ',' or ']' go to
        /// AddProperty with both sides trimmed. Example: [ Name = "Label 1", Size = 4 ] gives
        /// OpenBlock, AddProperty("Name", "Label 1"), AddProperty("Size", "4"), CloseBlock. A block
        /// may span several lines, but a property must end on the line where it starts.
        /// </summary>
        public static int LoadMetaDataFile(string strFileName, ref CDataBlock clDataBlock)
        {
            int nRet = 0;         // 함수 리턴값
            if (System.IO.File.Exists(strFileName) == false)
            {
                // A missing file returns ERR_NOT_EXIST and clDataBlock is left untouched.
                return CDefine.CReturn.ERR_NOT_EXIST;
            }

            // File.OpenText reads the file as UTF-8.
            StreamReader sr = System.IO.File.OpenText(strFileName);

            string readLine = "";
            while ((readLine = sr.ReadLine()) != null)
            {
                readLine.Trim();

                if (string.IsNullOrEmpty(readLine))
                {
                    continue;
                }


                int pos = 0;
                bool isInStr = false;           //문자열 구간임?
                bool isEscape = false;         //이스케이프 뒤임?

                // Parser state is declared per line, so a key or value still pending when a line
                // ends is dropped rather than carried over to the next line.
                string strKey = "";
                string strData = "";
                string strData1 = "";


                for (pos = 0; pos < readLine.Length; pos++)
                {
                    switch (readLine[pos])
                    {
                        case '"':
                            // An unescaped double quote is left out of the value; write \" to keep
                            // one.
                            if (isEscape == true)
                            {
                                strData1 += readLine[pos];
                                isEscape = false;
                            }
                            else
                            {
                                isInStr = !isInStr;
                            }
                            break;
                        case '/':
                            if (isEscape == true)
                            {
                                strData1 += readLine[pos];
                                isEscape = false;
                            }
                            else
                            {
                                // Two slashes in a row end the line as a comment, a single
                                // unescaped '/' is left out of the value, and a line that is only
                                // '/' yields nothing.
                                if (readLine.Length > 1)
                                {
                                    if (readLine[pos].Equals('/'))
                                    {
                                        if (pos + 1 < readLine.Length && readLine[pos + 1].Equals('/'))
                                        {
                                            //주석 만이면 시작부터 끝까지 주석임....
                                            pos = readLine.Length;
                                        } //if
                                    } //if
                                } //if
                                else
                                {
                                    //'/' 만이면 시작부터 끝까지 주석임.....
                                    pos = readLine.Length;
                                }
                            }
                            break;
                        case '[':
                            // An unescaped '[' discards any half-built key or value on the line
                            // before the block is opened.
                            if (isEscape == true)
                            {
                                strData1 += readLine[pos];
                                isEscape = false;
                            }
                            else
                            {
                                //새로운 섹션을 생성한다.

                                //Clear---
                                strKey = "";
                                strData = "";
                                strData1 = "";
                                isInStr = false;
                                isEscape = false;
                                //Clear---

                                nRet = clDataBlock.OpenBlock();
                            }
                            break;
                        case ']':
                            if (isEscape == true)
                            {
                                strData1 += readLine[pos];
                                isEscape = false;
                            }
                            else
                            {
                                // The pending value is stored only when a key has been set and the
                                // text holds no ']', so a value containing an escaped \] is not
                                // stored.
                                if (strKey.Length > 0 && !strData1.Contains(readLine[pos]))
                                {
                                    //속성을 유효하면 신규 속성으로 저장한다.
                                    strData1 = strData1.Trim(); strData1 = strData1.Trim('\t');
                                    strData = strData1;

                                    clDataBlock.AddProperty(strKey, strData);
                                }
                                //속성 초기화
                                strKey = "";
                                strData = "";
                                strData1 = "";

                                //']' 문자는 무조건 삽입함
                                strData1 += readLine[pos];


                                // CloseBlock is called for every unescaped ']', whether or not an
                                // earlier '[' opened a block.
                                nRet = clDataBlock.CloseBlock();
                            }
                            break;
                        case '=':
                            if (isEscape == true)
                            {
                                strData1 += readLine[pos];
                                isEscape = false;
                            }
                            else
                            {
                                // Each '=' turns the trimmed text so far into the key, so with two
                                // of them the later one wins: 'a=b=c,' stores key 'b' with value
                                // 'c'.
                                strData1 = strData1.Trim(); strData1 = strData1.Trim('\t');
                                strKey = strData1;
                                strData1 = "";
                            }
                            break;
                        case '\\':
                            if (isEscape == true)
                            {
                                strData1 += readLine[pos];
                                isEscape = false;
                            }
                            else
                            {
                                // A backslash makes the next of the characters handled in this
                                // switch literal, so \\ gives one backslash and \, keeps a comma
                                // in the value.
                                isEscape = true;
                            }
                            break;
                        case ';':
                            if (isEscape == true)
                            {
                                strData1 += readLine[pos];
                                isEscape = false;
                            }
                            else
                            {
                                //주석이 시작되었다면 무조건 무시임
                                pos = readLine.Length;
                            }
                            break;
                        case ',':
                            if (isEscape == true)
                            {
                                strData1 += readLine[pos];
                                isEscape = false;
                            }
                            else
                            {
                                // ',' ends a property; text with no '=' before it leaves strKey
                                // empty and is discarded, so 'a,b=1,' stores only b=1.
                                if (strKey.Length > 0 && !strData1.Contains(']'))
                                {
                                    //속성을 유효하면 신규 속성으로 저장한다.
                                    strData1 = strData1.Trim(); strData1 = strData1.Trim('\t');
                                    strData = strData1;
                                    clDataBlock.AddProperty(strKey, strData);
                                }

                                //속성 초기화
                                strKey = "";
                                strData = "";
                                strData1 = "";
                            }
                            break;
                        default:
                            // Every other character, including spaces and tabs, is buffered; only
                            // the ends are trimmed when a key or value is taken.
                            strData1 += readLine[pos];
                            break;
                    }
                } //for
            }


            sr.Close();
            // Every parse that reaches the end returns SUCCESS, whatever OpenBlock or CloseBlock
            // returned.
            nRet = CDefine.CReturn.SUCCESS;
            return nRet;
        } //LoadMetaDataFile

    }
    
}
