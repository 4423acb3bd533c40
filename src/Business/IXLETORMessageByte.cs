/*
 * Builds the request packets sent to the message server, each a byte array of a 69-byte standard
 * header followed by fixed-width fields for one command. getHead writes the total length and
 * command ID as big-endian four-byte values through UnsignedInt4ToByte, then the account text and
 * the string pulic.netMd5 returns for the password. All command packets except the two notice
 * requests start from that header, and getAccount returns the account part alone. The send
 * builders size the array as header plus fixed fields plus the encoded number string, and advance
 * a running offset by each field's full width, so short text leaves zero padding. Strings are
 * encoded with Encoding.Default throughout, so field byte counts depend on the machine's default
 * code page, and ByteToUnsignedInt4 reads a four-byte value back in the same order.
 */
using System;
using System.Text;

namespace EVVIZO.Business
{
    /// <summary>
    /// 将业务类与DLL进行拼接
    /// </summary>
    public class IXLETORMessageByte
    {
        /// <summary>
        /// 20-10-19
        /// 获取短彩箱标准报头
        /// </summary>
        /// <param name="total_Length">数据包总长度</param>
        /// <param name="command_ID">命令ID</param>
        /// <param name="acountID"></param>
        /// <param name="accountPwd"></param>
        /// <returns></returns>
        public static byte[] getHead(long total_Length, long command_ID, string acountID, string accountPwd)
        {
            // Header layout: bytes 0–3 hold the total length, 4–7 the command ID, 8–11 stay zero,
            // 12–32 the account (21 bytes) and 33–68 the password hash text (36 bytes).
            byte[] head = new byte[69];

            //初始化数据包
            for (int i = 0; i < 69; i++)
            {
                head[i] = 0;
            }

            byte[] bt = new byte[4];

            //数据包总长度
            UnsignedInt4ToByte(bt, total_Length);
            // bt is reused for the command ID; each UnsignedInt4ToByte call rewrites all four
            // bytes, so nothing from the length carries over.
            Array.Copy(bt, 0, head, 0, 4);//填充报头头4位
            //标准报头字段-命令字段      
            UnsignedInt4ToByte(bt, command_ID);
            Array.Copy(bt, 0, head, 4, 4);
            //
            string pass = EVVIZO.DALFactory.pulic.netMd5(accountPwd);
            //把账号转为byte数组
            byte[] accountBytes = Encoding.Default.GetBytes(acountID);
            //填充账号的字段
            Array.Copy(accountBytes, 0, head, 12, accountBytes.Length);
            //账号认证字段加密之后转化成byte
            byte[] passBytes = Encoding.Default.GetBytes(pass);
            //填充账号认证的字段
            Array.Copy(passBytes, 0, head, 33, passBytes.Length);
            // The account must encode to at most 21 bytes to stay clear of the hash field, and the
            // hash text to at most 36 bytes; an account over 57 bytes makes Array.Copy throw
            // ArgumentException.
            return head;
        }
        /// <summary>
        /// 把账户报头数据填充进标准报头
        /// </summary>
        /// <param name="acountID"></param>
        /// <param name="accountPwd"></param>
        /// <returns></returns>
        public static byte[] getAccount(string acountID, string accountPwd)
        {

            //密码加密
            string pass = EVVIZO.DALFactory.pulic.netMd5(accountPwd);
            // Same layout as header bytes 12–68: account at offset 0 (21 bytes) and hash text at
            // offset 21, so 12 + 57 lines up with the 69-byte header.
            byte[] aS = new byte[57];
            for (int i = 0; i < 57; i++)
            {
                aS[i] = 0;
            }
            //把账号转为byte类型
            byte[] qAcountID = Encoding.Default.GetBytes(acountID);
            //进行拼接
            Array.Copy(qAcountID, 0, aS, 0, qAcountID.Length);
            //把认证加密转为byte类型
            byte[] qPwd = Encoding.Default.GetBytes(pass);
            //进行拼接
            Array.Copy(qPwd, 0, aS, 21, qPwd.Length);

            return aS;
        }

        /// <summary>
        /// 封装四字节进行数组拼接
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="value"></param>
        public static void UnsignedInt4ToByte(byte[] bytes, long value)
        {
            //低8位
            bytes[3] = (byte)(value & 0xFF);

            //第二个8位
            uint k = (uint)(value & 0xFF00);
            // Each mask keeps one byte and the shift moves it to the low end, filling bytes[0..3]
            // most significant first: 0x01020304 becomes 01 02 03 04, and 214 becomes 00 00 00 D6.
            // bytes needs at least four elements or the first write throws
            // IndexOutOfRangeException.
            bytes[2] = (byte)(k >> 8);

            k = (uint)(value & 0xFF0000);
            bytes[1] = (byte)(k >> 16);

            // Masking with 0xFF000000 before the uint cast keeps the top byte; bits above 32 in
            // value are dropped, so values past 4294967295 wrap.
            k = (uint)(value & 0xFF000000);
            bytes[0] = (byte)(k >> 24);
        }

        /// <summary>
        /// 2015-7-2 字符串转为16进制编码
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string ConvertStringToHex(string input)
        {
            //这里使用了默认的编码格式，用gbk读出的流数据会出现乱码
            //转化为byte
            byte[] data = Encoding.Default.GetBytes(input);
            // Two hex digits per byte, so the capacity is preset to twice the byte count; under an
            // ASCII-compatible default code page "AB" gives 41 42 and the result "4142", and empty
            // input gives an empty string.
            StringBuilder hexBuilder = new StringBuilder(data.Length * 2);

            foreach (byte b in data)
            {
                // x表示输出为16进制
                hexBuilder.AppendFormat("{0:X2}", b);
            }
            return hexBuilder.ToString().ToUpper();
        }
        /// <summary>
        /// 解析
        /// 将四字节转化成无符号整数
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static long ByteToUnsignedInt4(byte[] bytes)
        {
            // Reverses UnsignedInt4ToByte: bytes[0] is the most significant, and each step shifts
            // the total left 8 bits before OR-ing in the next byte, so 00 00 01 0A gives 256 + 10
            // = 266.
            long result = 0L;

            int b = bytes[0] & 0xFF;
            result = b;
            b = bytes[1] & 0xFF;
            result <<= 8;
            result |= b;
            b = bytes[2] & 0xFF;
            result <<= 8;
            result |= b;
            b = bytes[3] & 0xFF;
            result <<= 8;
            result |= b;


            // Accumulating in a long keeps the result in 0 to 4294967295 with no sign; only the
            // first four bytes are read, and a shorter array throws IndexOutOfRangeException.
            return result;
        }

        #region 短信
        /// <summary>
        /// 修改代码 20-7-3 
        /// 1：发送单个号码+短信内容文本（140长度）
        /// </summary>
        /// <param name="acountID"></param>
        /// <param name="authenticationCode"></param>
        /// <param name="msFMT"></param>
        /// <param name="msgContent"></param>
        /// <param name="mCodesCt"></param>
        /// <param name="mCodes"></param>
        /// <returns></returns>
        public static byte[] subMitsms(string acountID, string authenticationCode, int msFMT, string msgContent, Int64 mCodesCt, string mCodes)
        {
            // Packet: 69-byte header, msFMT byte at 69, content at 70–209 (140 bytes), number
            // count at 210–213, and number text from 214 to the end.
            byte[] sms;
            ///20-10-20有了JXT_SUBMIT_MS结构体以后，经过转换以后使用了这种方式进行数组拼接
            long command_ID = Constant.BCS_SUBMITSMS;
            long total_Length;
            byte[] btint = new byte[4];
            byte[] phoneByte = Encoding.Default.GetBytes(mCodes);//将号码转为byte类型
            // 214 is the header plus the three fixed fields; an 11-byte number string gives a
            // 225-byte packet, and that total also goes into the header.
            total_Length = 214 + phoneByte.Length;
            int start = 0;
            sms = new byte[total_Length];
            //先初始化数据包
            for (int i = 0; i < sms.Length; i++)
            {
                sms[i] = 0;
            }
            //获取数据包的标准报头
            byte[] hand = getHead(total_Length, command_ID, acountID, authenticationCode);
            // 填充到数据包拼接
            Array.Copy(hand, 0, sms, start, hand.Length);
            start += 69; //起始位置
            //填充msFMT
            byte bs = (byte)msFMT;
            // Only the low 8 bits of msFMT survive the cast, so 256 is sent as 0.
            sms[start] = bs;
            start++;
            //填充短彩信短信内容
            byte[] msgContentList = Encoding.Default.GetBytes(msgContent);
            // Content must encode to at most 140 bytes; shorter text leaves zero padding up to the
            // count field.
            Array.Copy(msgContentList, 0, sms, start, msgContentList.Length);
            // The offset skips the whole field width, not the text length, so the count field
            // always starts at 210.
            start += 140;
            //号码长度
            UnsignedInt4ToByte(btint, mCodesCt);
            // mCodesCt is written as given, in big-endian order; it is not derived from mCodes
            // here.
            Array.Copy(btint, 0, sms, start, 4);
            start += 4;
            //号码内容
            byte[] mCodeList = Encoding.Default.GetBytes(mCodes);
            // phoneByte and mCodeList encode the same string, so the number text exactly fills the
            // tail that total_Length reserved.
            Array.Copy(mCodeList, 0, sms, start, mCodeList.Length);


            return sms;
        }

        /// <summary>
        /// add by  20-11-7
        /// 1：发送单个号码+特殊短信（短信内容经过16进制编码）
        /// </summary>
        /// <param name="acountID"></param>
        /// <param name="authenticationCode"></param>
        /// <param name="msFMT"></param>
        /// <param name="msgContent"></param>
        /// <param name="mCodesCt"></param>
        /// <param name="mCodes"></param>
        /// <returns></returns>
        public static byte[] subSMSMitsms(string acountID, string authenticationCode, int msFMT, string msgContent, Int64 mCodesCt, string mCodes)
        {
            // Same layout and command as subMitsms; only the content field differs.
            byte[] sms;
            ///20-10-20有了JXT_SUBMIT_MS结构体以后，经过转换以后使用了这种方式进行数组拼接
            long command_ID = Constant.BCS_SUBMITSMS;
            long total_Length;
            byte[] btint = new byte[4];
            byte[] phoneByte = Encoding.Default.GetBytes(mCodes);//将号码转为byte类型
            total_Length = 214 + phoneByte.Length;
            int start = 0;
            sms = new byte[total_Length];
            //先初始化数据包
            for (int i = 0; i < sms.Length; i++)
            {
                sms[i] = 0;
            }
            //获取数据包的标准报头
            byte[] hand = getHead(total_Length, command_ID, acountID, authenticationCode);
            // 填充到数据包拼接
            Array.Copy(hand, 0, sms, start, hand.Length);
            start += 69; //起始位置
            //填充msFMT
            byte bs = (byte)msFMT;
            sms[start] = bs;
            start++;
            //经过16进制编码填充短彩信短信内容
            string strmsgContent16 = ConvertStringToHex(msgContent);
            // The content is sent as the hex text of its bytes, which doubles its size: 70 source
            // bytes become 140 hex characters, the full field width, so longer source text cannot
            // fit.
            byte[] msgContentList = Encoding.Default.GetBytes(strmsgContent16);
            Array.Copy(msgContentList, 0, sms, start, msgContentList.Length);
            start += 140;
            //号码长度
            UnsignedInt4ToByte(btint, mCodesCt);
            Array.Copy(btint, 0, sms, start, 4);
            start += 4;
            //号码内容
            byte[] mCodeList = Encoding.Default.GetBytes(mCodes);
            Array.Copy(mCodeList, 0, sms, start, mCodeList.Length);

            return sms;

        }

        /// <summary>
        /// 修改代码 20-7-3 
        /// 2：发送单个号码+长短信内容文本（最大内容长度1000）
        /// </summary>
        /// <param name="acountID"></param>
        /// <param name="authenticationCode"></param>
        /// <param name="msFMT"></param>
        /// <param name="msgContent"></param>
        /// <param name="mCodesCt"></param>
        /// <param name="mCodes"></param>
        /// <returns></returns>
        public static byte[] subLongMitsms(string acountID, string authenticationCode, int msFMT, string msgContent, Int64 mCodesCt, string mCodes)
        {
            // Long-message form: header, msFMT at 69, content at 70–1069 (1000 bytes), count at
            // 1070–1073, and numbers from 1074.
            byte[] sms;
            ///20-10-20有了JXT_SUBMIT_MS结构体以后，经过转换以后使用了这种方式进行数组拼接
            long command_ID = Constant.BCS_SUBMITLONGSMS;
            long total_Length;
            byte[] btint = new byte[4];
            byte[] phoneByte = Encoding.Default.GetBytes(mCodes);//将号码转为byte类型
            // 1074 = 69 + 1 + 1000 + 4.
            total_Length = 1074 + phoneByte.Length;
            int start = 0;
            sms = new byte[total_Length];
            //先初始化数据包
            for (int i = 0; i < sms.Length; i++)
            {
                sms[i] = 0;
            }
            //获取数据包的标准报头20-11-15注意标准报头发送提交的时候里面的总长度有对应的规则进行区分
            byte[] hand = getHead(total_Length, command_ID, acountID, authenticationCode);
            // 填充到数据包拼接
            Array.Copy(hand, 0, sms, start, hand.Length);
            start += 69; //起始位置
            //填充msFMT
            byte bs = (byte)msFMT;
            sms[start] = bs;
            start++;
            //填充短彩信短信内容
            byte[] msgContentList = Encoding.Default.GetBytes(msgContent);
            // Content must encode to at most 1000 bytes; the offset then moves the full 1000
            // regardless of its length.
            Array.Copy(msgContentList, 0, sms, start, msgContentList.Length);
            start += 1000;
            //号码长度
            UnsignedInt4ToByte(btint, mCodesCt);
            Array.Copy(btint, 0, sms, start, 4);
            start += 4;
            //号码内容
            byte[] mCodeList = Encoding.Default.GetBytes(mCodes);
            Array.Copy(mCodeList, 0, sms, start, mCodeList.Length);


            return sms;
        }

        /// <summary>
        /// 3：发送单个号码+定时短信短信内容文本（最大内容长度140）
        /// </summary>
        /// <param name="acountID"></param>
        /// <param name="authenticationCode"></param>
        /// <param name="msFMT"></param>
        /// <param name="msgContent"></param>
        /// <param name="atTime"></param>
        /// <param name="mCodesCt"></param>
        /// <param name="mCodes"></param>
        /// <returns></returns>
        public static byte[] subMitschsms(string acountID, string authenticationCode, int msFMT, string msgContent, string atTime, Int64 mCodesCt, string mCodes)
        {
            // Scheduled form: header, msFMT at 69, content at 70–209, 14-byte time field at
            // 210–223, count at 224–227, and numbers from 228.
            byte[] sms;
            ///20-10-20有了JXT_SUBMIT_MS结构体以后，经过转换以后使用了这种方式进行数组拼接
            long command_ID = Constant.BCS_SUBMITSCHSMS;//20-10-20命令字
            long total_Length;
            byte[] btint = new byte[4];
            byte[] phoneByte = Encoding.Default.GetBytes(mCodes);//将号码转为byte类型
            // 228 = 69 + 1 + 140 + 14 + 4.
            total_Length = 228 + phoneByte.Length;
            int start = 0;
            sms = new byte[total_Length];
            //先初始化数据包
            for (int i = 0; i < sms.Length; i++)
            {
                sms[i] = 0;
            }
            //获取数据包的标准报头
            byte[] hand = getHead(total_Length, command_ID, acountID, authenticationCode);
            // 填充到数据包拼接
            Array.Copy(hand, 0, sms, start, hand.Length);
            start += 69; //起始位置
            //填充msFMT
            byte bs = (byte)msFMT;
            sms[start] = bs;
            start++;
            //填充短彩信短信内容
            byte[] msgContentList = Encoding.Default.GetBytes(msgContent);
            Array.Copy(msgContentList, 0, sms, start, msgContentList.Length);
            start += 140;
            //定时时间
            byte[] atTimeList = Encoding.Default.GetBytes(atTime);
            // atTime must encode to at most 14 bytes; shorter text is zero-padded because the
            // offset advances 14 either way.
            Array.Copy(atTimeList, 0, sms, start, atTimeList.Length);
            start += 14;
            //号码长度
            UnsignedInt4ToByte(btint, mCodesCt);
            Array.Copy(btint, 0, sms, start, 4);
            start += 4;
            //号码内容
            byte[] mCodeList = Encoding.Default.GetBytes(mCodes);
            Array.Copy(mCodeList, 0, sms, start, mCodeList.Length);


            return sms;
        }

        /// <summary>
        /// 4：发送单个号码+定时短信短信内容文本（最大内容长度140）特殊内容
        /// </summary>
        /// <param name="acountID"></param>
        /// <param name="authenticationCode"></param>
        /// <param name="msFMT"></param>
        /// <param name="msgContent"></param>
        /// <param name="atTime"></param>
        /// <param name="mCodesCt"></param>
        /// <param name="mCodes"></param>
        /// <returns></returns>
        public static byte[] subSMSMitschsms(string acountID, string authenticationCode, int msFMT, string msgContent, string atTime, Int64 mCodesCt, string mCodes)
        {
            // Same layout as subMitschsms, but the content field carries the hex text from
            // ConvertStringToHex, so the source text must encode to at most 70 bytes.
            byte[] sms;
            ///20-10-20有了JXT_SUBMIT_MS结构体以后，经过转换以后使用了这种方式进行数组拼接
            long command_ID = Constant.BCS_SUBMITSCHSMS;//20-10-20命令字
            long total_Length;
            byte[] btint = new byte[4];
            byte[] phoneByte = Encoding.Default.GetBytes(mCodes);//将号码转为byte类型
            total_Length = 228 + phoneByte.Length;
            int start = 0;
            sms = new byte[total_Length];
            //先初始化数据包
            for (int i = 0; i < sms.Length; i++)
            {
                sms[i] = 0;
            }
            //获取数据包的标准报头
            byte[] hand = getHead(total_Length, command_ID, acountID, authenticationCode);
            // 填充到数据包拼接
            Array.Copy(hand, 0, sms, start, hand.Length);
            start += 69; //起始位置
            //填充msFMT
            byte bs = (byte)msFMT;
            sms[start] = bs;
            start++;
            //填充短彩信短信内容
            string strmsgContent16 = ConvertStringToHex(msgContent);
            byte[] msgContentList = Encoding.Default.GetBytes(strmsgContent16);
            Array.Copy(msgContentList, 0, sms, start, msgContentList.Length);
            start += 140;
            //定时时间
            byte[] atTimeList = Encoding.Default.GetBytes(atTime);
            Array.Copy(atTimeList, 0, sms, start, atTimeList.Length);
            start += 14;
            //号码长度
            UnsignedInt4ToByte(btint, mCodesCt);
            Array.Copy(btint, 0, sms, start, 4);
            start += 4;
            //号码内容
            byte[] mCodeList = Encoding.Default.GetBytes(mCodes);
            Array.Copy(mCodeList, 0, sms, start, mCodeList.Length);


            return sms;

        }

        /// <summary>
        /// 5：发送单个号码+定时长短信内容文本（最大内容长度1000）
        /// </summary>
        /// <param name="acountID"></param>
        /// <param name="authenticationCode"></param>
        /// <param name="msFMT"></param>
        /// <param name="msgContent"></param>
        /// <param name="atTime"></param>
        /// <param name="mCodesCt"></param>
        /// <param name="mCodes"></param>
        /// <returns></returns>
        public static byte[] subLongMitschsms(string acountID, string authenticationCode, int msFMT, string msgContent, string atTime, Int64 mCodesCt, string mCodes)
        {
            byte[] sms;
            ///20-10-20有了JXT_SUBMIT_MS结构体以后，经过转换以后使用了这种方式进行数组拼接
            long command_ID = 20;//20-10-20命令字
            long total_Length;
            byte[] btint = new byte[4];
            byte[] phoneByte = Encoding.Default.GetBytes(mCodes);//将号码转为byte类型
            // 1088 = 69 + 1 + 1000 + 14 + 4: the long content field plus the time field, which
            // puts the time at 1070–1083, the count at 1084–1087 and the numbers from 1088.
            total_Length = 1088 + phoneByte.Length;
            int start = 0;
            sms = new byte[total_Length];
            //先初始化数据包
            for (int i = 0; i < sms.Length; i++)
            {
                sms[i] = 0;
            }
            //获取数据包的标准报头
            byte[] hand = getHead(total_Length, command_ID, acountID, authenticationCode);
            // 填充到数据包拼接
            Array.Copy(hand, 0, sms, start, hand.Length);
            start += 69; //起始位置
            //填充msFMT
            byte bs = (byte)msFMT;
            sms[start] = bs;
            start++;
            //填充短彩信短信内容
            byte[] msgContentList = Encoding.Default.GetBytes(msgContent);
            Array.Copy(msgContentList, 0, sms, start, msgContentList.Length);
            start += 1000;
            //定时时间
            byte[] atTimeList = Encoding.Default.GetBytes(atTime);
            Array.Copy(atTimeList, 0, sms, start, atTimeList.Length);
            start += 14;
            //号码长度
            UnsignedInt4ToByte(btint, mCodesCt);
            Array.Copy(btint, 0, sms, start, 4);
            start += 4;
            //号码内容
            byte[] mCodeList = Encoding.Default.GetBytes(mCodes);
            Array.Copy(mCodeList, 0, sms, start, mCodeList.Length);
            return sms;
        }
        #endregion
        /// <summary>
        /// 20-10-20编写拿短信
        /// </summary>
        /// <returns></returns>
        public static byte[] receivesms(string acountID, string authenticationCode)
        {
            // Header-only packet with the same length and command ID as receiveSM, copied into a
            // fresh 69-byte array.
            byte[] byr;
            ///20-10-20有了JXT_SUBMIT_MS结构体以后，经过转换以后使用了这种方式进行数组拼接
            long command_ID = Constant.BCS_RECEIVESMS;
            long total_Length;
            total_Length = 69;
            byr = new byte[total_Length];
            //获取数据包的标准报头
            byte[] hand = getHead(total_Length, command_ID, acountID, authenticationCode);
            Array.Copy(hand, 0, byr, 0, hand.Length);
            return byr;
        }
        /// <summary>
        /// 20-10-17第一次链接服务器拿状态
        /// </summary>
        /// <param name="accountID"></param>
        /// <param name="authenticationCode"></param>
        /// <returns></returns>
        public static byte[] connect1(string accountID, string authenticationCode)
        {
            string pass;
            // Header plus 10 bytes at 69–78 taken from the text JLogin.getVerson2 returns.
            byte[] msgByte = new byte[79];

            //初始化标准报头+状态数据
            for (int i = 0; i < msgByte.Length; i++)
            {
                msgByte[i] = 0;
            }
            //获取标准报头+状态数据的总长度
            long total_Length = 79;
            //获取命令ID
            long command_ID = Constant.BCS_CONNECT_MMS;

            //获取数据包的标准报头
            byte[] hand = getHead(total_Length, command_ID, accountID, authenticationCode);
            // 填充到数据包拼接
            Array.Copy(hand, 0, msgByte, 0, hand.Length);

            //填充状态信息
            pass = EVVIZO.DALFactory.JLogin.getVerson2(accountID, authenticationCode, Constant.verInfo);
            byte[] areaByte = System.Text.Encoding.Default.GetBytes(pass);
            // Exactly 10 bytes are copied: a longer string is cut to its first 10 bytes, and one
            // that encodes to fewer makes Array.Copy throw ArgumentException.
            Array.Copy(areaByte, 0, msgByte, 69, 10);//填充报头后的10位
            return msgByte;
        }
        /// <summary>
        /// //验证服务器链接报头
        /// </summary>
        /// <param name="accountID"></param>
        /// <param name="authenticationCode"></param>
        /// <returns></returns>
        public static byte[] connect(string accountID, string authenticationCode)
        {
            string pass;
            // Same 79-byte layout as connect1; only the command ID differs.
            byte[] msgByte = new byte[79];

            //初始化标准报头+状态数据
            for (int i = 0; i < msgByte.Length; i++)
            {
                msgByte[i] = 0;
            }
            //获取标准报头+状态数据的总长度
            long total_Length = 79;
            //获取命令ID
            long command_ID = Constant.BCS_MMSCONNECTFORAUTH;

            //获取数据包的标准报头
            byte[] hand = getHead(total_Length, command_ID, accountID, authenticationCode);
            // 填充到数据包拼接
            Array.Copy(hand, 0, msgByte, 0, hand.Length);

            //填充状态信息
            pass = EVVIZO.DALFactory.JLogin.getVerson2(accountID, authenticationCode, Constant.verInfo);
            byte[] areaByte = System.Text.Encoding.Default.GetBytes(pass);
            Array.Copy(areaByte, 0, msgByte, 69, 10);//填充报头后的10位
            return msgByte;

        }

        /// <summary>
        /// 20-10-22统一拿余额
        /// </summary>
        /// <param name="acountID"></param>
        /// <param name="accountPwd"></param>
        /// <returns></returns>
        public static byte[] getBalance1(string acountID, string accountPwd)
        {
            //获取短信余额

            long total_Length = 69;
            // Header-only request: the 69-byte header is the whole packet.
            long command_ID = Constant.BCS_GETBALANCEunify;

            //标准报头
            byte[] packet = getHead(total_Length, command_ID, acountID, accountPwd);

            return packet;
        }
        /// <summary>
        /// 20-10-22统一拿余额
        /// </summary>
        /// <param name="acountID"></param>
        /// <param name="accountPwd"></param>
        /// <returns></returns>
        public static byte[] getBalance(string acountID, string accountPwd)
        {
            //获取短信余额

            long total_Length = 69;
            // Same length and command ID as getBalance1, so it builds the same packet.
            long command_ID = Constant.BCS_GETBALANCEunify;

            //标准报头
            byte[] packet = getHead(total_Length, command_ID, acountID, accountPwd);

            return packet;

        }

        ///<summary>
        /// 修改密码
        /// </summary>
        /// <returns></returns>
        public static byte[] changePass(string accountID, string accountPwd, string newPwd)
        {
            // 105 bytes: header plus the new password's hash text at 69–104 (36 bytes).
            byte[] byt = new byte[105];


            try
            {
                long total_Length = 105;
                long command_ID = Constant.BCS_CHANGEPASS;

                //填充标准报头+账户密码字段
                //获取数据包的标准报头
                byte[] hand = getHead(total_Length, command_ID, accountID, accountPwd);
                // 填充到数据包拼接
                Array.Copy(hand, 0, byt, 0, hand.Length);

                //新密码加密
                string newpass = EVVIZO.DALFactory.pulic.netMd5(newPwd);
                //字符串转化为数组
                byte[] newPwdbyte = System.Text.Encoding.Default.GetBytes(newpass);
                //将新密码填充进拼接
                Array.Copy(newPwdbyte, 0, byt, 69, newPwdbyte.Length);//填充报头之后的位置

                return byt;
            }
            catch (Exception)
            {
                // On any exception the array comes back as filled so far, all zeros if getHead
                // itself threw, so callers never see the exception.
                return byt;
            }



        }

        /// <summary>
        /// 查询长短信设置命令
        /// </summary>
        /// <returns></returns>
        public static byte[] getLongSmInfo(string acountID, string accountPwd)
        {
            //标准报头

            long total_Length = 69;
            // Header-only request carrying the long-message settings command ID.
            long command_ID = Constant.BCS_GETLONGSMSINFO;

            //标准报头
            byte[] packet = getHead(total_Length, command_ID, acountID, accountPwd);

            return packet;
        }

        /// <summary>
        /// 查询代理商显示设置命令
        /// </summary>
        /// <returns></returns>
        public static byte[] getAgentInfo(string acountID, string accountPwd)
        {
            //标准报头

            long total_Length = 69;
            long command_ID = Constant.BCS_GETAGENTINFO;
            //标准报头
            byte[] packet = getHead(total_Length, command_ID, acountID, accountPwd);

            return packet;
        }
        /// <summary>
        /// 查询程序版本信息
        /// </summary>
        /// <returns></returns>
        public static byte[] getVersionInfo(string acountID, string accountPwd, string currentVersion)
        {
            // 94 bytes: header plus the currentVersion text at 69–93 (25 bytes); a longer string
            // throws inside the try and the partly filled array is returned.
            byte[] sms = new byte[94];

            try
            {

                long total_Length = 94;
                long command_ID = Constant.BCS_GETCLIENTNEWVERSION;


                //获取数据包的标准报头
                byte[] hand = getHead(total_Length, command_ID, acountID, accountPwd);
                Array.Copy(hand, 0, sms, 0, hand.Length);//1：验证   
                byte[] sVersionInfo = System.Text.Encoding.Default.GetBytes(currentVersion);
                Array.Copy(sVersionInfo, 0, sms, 69, sVersionInfo.Length);//版本信息

                return sms;

            }

            catch (Exception)
            {
                return sms;
            }

        }

        /// <summary>
        /// 查询短信费用信息
        /// </summary>
        /// <returns></returns>
        public static byte[] getSmCostInfo(string acountID, string accountPwd)
        {
            //标准报头

            long total_Length = 69;
            long command_ID = Constant.BCS_GETSMSFEEINFO;

            //标准报头
            byte[] packet = getHead(total_Length, command_ID, acountID, accountPwd);

            return packet;
        }

        /// <summary>
        /// 接收短信数据包
        /// </summary>
        /// <returns></returns>
        public static byte[] receiveSM(string acountID, string PWD)
        {
            //接收短信数据包

            long total_Length = 69;
            long command_ID = Constant.BCS_RECEIVESMS;

            //标准报头
            byte[] packet = getHead(total_Length, command_ID, acountID, PWD);

            return packet;
        }

        /// <summary>
        /// 验证账户与注册码是否合法
        /// </summary>
        /// <returns></returns>
        public static byte[] validateUser(string accountID, string PWD, string LicenseKey)
        {
            // 90 bytes: header plus the LicenseKey text at 69–89 (21 bytes); as in getVersionInfo,
            // any exception returns the array as filled so far.
            byte[] sms = new byte[90];

            try
            {
                long total_Length = 90;
                long command_ID = Constant.BCS_OEMLICENCE;

                //获取数据包的标准报头
                byte[] hand = getHead(total_Length, command_ID, accountID, PWD);
                Array.Copy(hand, 0, sms, 0, hand.Length);//1：验证           

                byte[] sProductCode = System.Text.Encoding.Default.GetBytes(LicenseKey);

                Array.Copy(sProductCode, 0, sms, 69, sProductCode.Length);

                return sms;
            }

            catch (Exception)
            {
                return sms;
            }
        }

        public static byte[] getNotice()
        {
            // A 13-byte request with no account data: length at 0–3, command at 4–7, zeros at 8–11
            // and one selector byte at 12.
            long lLength = 13;
            long lCmdID = Constant.BCS_GETNOTICE;

            byte[] data = new byte[lLength];
            byte[] bt = new byte[4];
            //总长度
            UnsignedInt4ToByte(bt, lLength);
            Array.Copy(bt, 0, data, 0, 4);
            //命令字
            UnsignedInt4ToByte(bt, lCmdID);
            Array.Copy(bt, 0, data, 4, 4);
            // Offset 0x0C is 12, the last byte; this method puts 2 there and getNoticeMMS puts 4,
            // the only difference between them.
            data[0x0C] = 2;
            return data;


        }
        public static byte[] getNoticeMMS()
        {
            long lLength = 13;
            long lCmdID = Constant.BCS_GETNOTICE;
            byte[] data = new byte[lLength];
            byte[] bt = new byte[4];
            UnsignedInt4ToByte(bt, lLength);
            Array.Copy(bt, 0, data, 0, 4);
            UnsignedInt4ToByte(bt, lCmdID);
            Array.Copy(bt, 0, data, 4, 4);
            data[0x0C] = 4;

            return data;
        }

        #region 彩信
        /// <summary>
        /// 2020-11-9 可变
        /// 2:发送单个号码+彩信文件
        /// </summary>
        /// <param name="acountID"></param>
        /// <param name="authenticationCode"></param>
        /// <param name="strName"></param>
        /// <param name="bt"></param>
        /// <param name="mCodesCt"></param>
        /// <param name="mCodes"></param>
        /// <returns></returns>
        public static byte[] subMSMitsms(string acountID, string authenticationCode, string strName, byte[] bt, Int64 mCodesCt, string mCodes)
        {
            // Multimedia packet: header, 200-byte file name field at 69–268, file length at
            // 269–272, file bytes from 273, then the 4-byte count and the number text; bt must not
            // be null because bt.Length is read first.
            long fileLen = bt.Length;
            byte[] byfileLen = new byte[4];
            byte[] btNameFile = new byte[200];
            byte[] msmSet;

            long command_ID = Constant.BCS_SUBMITMMS;
            long total_Length;
            byte[] btint = new byte[4];
            UnsignedInt4ToByte(byfileLen, fileLen);
            byte[] phonenumberByte = Encoding.Default.GetBytes(mCodes);//将号码转为byte类型
            //标准报头+文件名+fileLen+文件+号码长度+号码
            total_Length = 69 + 200 + 4 + fileLen + 4 + phonenumberByte.Length;

            int start = 0;
            // The total is 277 + fileLen + number bytes; a 1000-byte file with an 11-byte number
            // string gives 1288.
            msmSet = new byte[total_Length];
            //先初始化数据包
            for (int i = 0; i < msmSet.Length; i++)
            {
                msmSet[i] = 0;
            }
            //获取数据包的标准报头
            byte[] hand = getHead(total_Length, command_ID, acountID, authenticationCode);
            Array.Copy(hand, 0, msmSet, start, hand.Length);
            start += 69; //起始位置

            byte[] bytesmsPicNamelist = System.Text.Encoding.Default.GetBytes(strName);
            // The name goes through a zeroed 200-byte buffer so the whole field is always copied;
            // a name over 200 bytes makes this copy throw ArgumentException.
            Array.Copy(bytesmsPicNamelist, 0, btNameFile, 0, bytesmsPicNamelist.Length);
            Array.Copy(btNameFile, 0, msmSet, start, 200);
            start += 200;

            Array.Copy(byfileLen, 0, msmSet, start, 4);
            start += 4;
            //填充文件字节流
            Array.Copy(bt, 0, msmSet, start, bt.Length);
            // From here the offsets depend on the file size: the count sits at 273 + fileLen.
            start += bt.Length;
            //填充长度
            UnsignedInt4ToByte(btint, mCodesCt);
            Array.Copy(btint, 0, msmSet, start, 4);
            start += 4;
            //填充号码
            Array.Copy(phonenumberByte, 0, msmSet, start, phonenumberByte.Length);

            return msmSet;
        }

        /// <summary>
        /// 4:发送单个号码+定时彩信文件
        /// </summary>
        /// <param name="acountID"></param>
        /// <param name="authenticationCode"></param>
        /// <param name="strName"></param>
        /// <param name="bt"></param>
        /// <param name="atTime"></param>
        /// <param name="mCodesCt"></param>
        /// <param name="mCodes"></param>
        /// <returns></returns>
        public static byte[] subMSMitschsms(string acountID, string authenticationCode, string strName, byte[] bt, string atTime, Int64 mCodesCt, string mCodes)
        {
            // Scheduled multimedia packet: the 14-byte time field comes right after the header
            // (69–82), ahead of the name at 83–282, the file length at 283–286 and the file bytes
            // from 287, unlike the scheduled text packets where the time follows the content.
            long fileLen = bt.Length;
            byte[] byfileLen = new byte[4];
            byte[] btNameFile = new byte[200];
            byte[] msmSet;

            long command_ID = Constant.BCS_SUBMITSCHMMS;
            long total_Length;
            byte[] btint = new byte[4];
            UnsignedInt4ToByte(byfileLen, fileLen);
            byte[] phonenumberByte = Encoding.Default.GetBytes(mCodes);//将号码转为byte类型
            //2020-11-5修改总长度
            //标准报头+TIME+文件名+fileLen+文件+号码长度+号码
            total_Length = 69 + 14 + 200 + 4 + fileLen + 4 + phonenumberByte.Length;

            // The total is 291 + fileLen + number bytes; a 1000-byte file with an 11-byte number
            // string gives 1302.
            int start = 0;
            msmSet = new byte[total_Length];
            //先初始化数据包
            for (int i = 0; i < msmSet.Length; i++)
            {
                msmSet[i] = 0;
            }
            //获取数据包的标准报头
            byte[] hand = getHead(total_Length, command_ID, acountID, authenticationCode);
            Array.Copy(hand, 0, msmSet, start, hand.Length);
            start += 69; //起始位置
            byte[] attimelist = Encoding.Default.GetBytes(atTime);
            // atTime must fit 14 bytes; the offset moves the full 14 either way.
            Array.Copy(attimelist, 0, msmSet, start, attimelist.Length);
            start += 14;
            byte[] bytesmsPicNamelist = System.Text.Encoding.Default.GetBytes(strName);
            Array.Copy(bytesmsPicNamelist, 0, btNameFile, 0, bytesmsPicNamelist.Length);
            Array.Copy(btNameFile, 0, msmSet, start, 200);
            start += 200;

            Array.Copy(byfileLen, 0, msmSet, start, 4);
            start += 4;
            //填充文件
            Array.Copy(bt, 0, msmSet, start, bt.Length);
            start += bt.Length;
            //填充号码长度
            UnsignedInt4ToByte(btint, mCodesCt);
            Array.Copy(btint, 0, msmSet, start, 4);
            start += 4;
            //填充号码
            Array.Copy(phonenumberByte, 0, msmSet, start, phonenumberByte.Length);

            return msmSet;
        }
        #endregion
    }
}
