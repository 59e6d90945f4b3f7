/*
 * Serves text from one shared byte buffer. Each accessor decodes a fixed slice of textData, given
 * by a hard-coded byte offset and byte count, using the Encoding in textEncoding, and returns the
 * string typed as object. The two static fields are the only shared state, and both must hold
 * their values before the first accessor runs, because every method casts them again on each call.
 * Nothing is cached, so each call decodes again. Slices may share a start offset, sit inside one
 * another or lie end to end, so one region of bytes can feed several accessors.
 */
using System.Runtime.CompilerServices;
using System.Text;

namespace OWLManagerViewer.Strings
{
	internal sealed partial class StringTable
	{
		/// <summary>
		/// Holds the encoded buffer that every accessor slices. It is declared as object and cast
		/// to byte[] at each use, so a value of any other type makes the cast throw
		/// InvalidCastException, and null reaches GetString as a null array, which throws
		/// ArgumentNullException. The furthest any accessor reads is 65310 + 38 = 65348 bytes
		/// (Text192). The array therefore needs at least 65348 bytes, or that call throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private static readonly object textData;

		/// <summary>
		/// Holds the decoder applied to every slice, cast to Encoding on each call. If it is null,
		/// the instance call to GetString throws NullReferenceException before the buffer is read.
		/// Every offset and count in this class is even, so under a fixed two-byte encoding each
		/// slice starts and ends on a character boundary. Bytes that form no valid sequence are
		/// handled by this Encoding's decoder fallback, not by code here.
		/// </summary>
		private static readonly object textEncoding;

		/// <summary>
		/// Reads 2 bytes from 12306, ending before 12308. The range starts exactly where Text038's
		/// slice ends (12286 + 20 = 12306), so the two accessors read neighbouring bytes and a
		/// length change in one would run into the other.
		/// </summary>
		internal static object Text000()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 12306, 2);
		}

		/// <summary>
		/// Reads bytes 96 and 97. These are the second half of the four bytes Text006 decodes from
		/// offset 94, so changing that part of the buffer changes both results.
		/// </summary>
		internal static object Text001()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 96, 2);
		}

		internal static object Text002()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 21934, 8);
		}

		/// <summary>
		/// The return type is object, so callers must cast to string. The value comes from 16 bytes
		/// starting at 55954 and ending before 55970.
		/// </summary>
		internal static object Text003()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 55954, 16);
		}

		internal static object Text004()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 1686, 4);
		}

		internal static object Text005()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 4324, 6);
		}

		/// <summary>
		/// Offset 94 directly follows Text033's 12 bytes from 82 (82 + 12 = 94). Its first two
		/// bytes are the same pair Text009 reads.
		/// </summary>
		internal static object Text006()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 94, 4);
		}

		internal static object Text007()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 2588, 4);
		}

		internal static object Text008()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 2638, 2);
		}

		internal static object Text009()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 94, 2);
		}

		internal static object Text010()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 26530, 4);
		}

		/// <summary>
		/// Count 28 from 27406 ends before 27434. This slice lies just past Text126, which ends at
		/// 27360 + 22 = 27382, with a gap between them.
		/// </summary>
		internal static object Text011()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 27406, 28);
		}

		internal static object Text012()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 27134, 10);
		}

		internal static object Text013()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 13228, 22);
		}

		internal static object Text014()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 64856, 32);
		}

		/// <summary>
		/// Ends before 65246 + 26 = 65272, near the top of the buffer. Only Text192 reads further.
		/// </summary>
		internal static object Text015()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 65246, 26);
		}

		/// <summary>
		/// Starts at byte 28, the lowest offset used by any accessor here. Text127 reads only the
		/// first 20 of these same 24 bytes.
		/// </summary>
		internal static object Text016()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 28, 24);
		}

		/// <summary>
		/// Begins at 232, where Text097 ends (218 + 14), and ends at 246, where Text191 begins.
		/// Together they form an unbroken run of bytes from 218 to 280.
		/// </summary>
		internal static object Text017()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 232, 14);
		}

		/// <summary>
		/// Shares offset 494 with Text019 but reads 16 bytes instead of 12, so Text019's bytes are
		/// the first 12 of these.
		/// </summary>
		internal static object Text018()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 494, 16);
		}

		internal static object Text019()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 494, 12);
		}

		internal static object Text020()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 998, 16);
		}

		/// <summary>
		/// Ends before 1360 + 26 = 1386, the offset where Text188 starts its six-byte read.
		/// </summary>
		internal static object Text021()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 1360, 26);
		}

		internal static object Text022()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 11032, 34);
		}

		internal static object Text023()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 2324, 34);
		}

		/// <summary>
		/// Shares offset 3652 with Text027. This one reads 40 bytes and Text027 reads 30, so
		/// Text027's data is the leading part of this range.
		/// </summary>
		internal static object Text024()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 3652, 40);
		}

		internal static object Text025()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 4842, 38);
		}

		internal static object Text026()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 7048, 40);
		}

		internal static object Text027()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 3652, 30);
		}

		internal static object Text028()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 8622, 44);
		}

		internal static object Text029()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 9136, 40);
		}

		internal static object Text030()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 9434, 24);
		}

		internal static object Text031()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 9680, 22);
		}

		internal static object Text032()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 9976, 24);
		}

		/// <summary>
		/// Reads 12 bytes from 82, ending at 94, where Text006 and Text009 both begin.
		/// </summary>
		internal static object Text033()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 82, 12);
		}

		internal static object Text034()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 10514, 30);
		}

		internal static object Text035()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 11366, 36);
		}

		internal static object Text036()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 54210, 62);
		}

		internal static object Text037()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 12676, 42);
		}

		internal static object Text038()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 12286, 20);
		}

		internal static object Text039()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 23790, 4);
		}

		internal static object Text040()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 26362, 6);
		}

		internal static object Text041()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 12920, 10);
		}

		/// <summary>
		/// Two bytes is the smallest count any accessor uses. No accessor passes a zero count.
		/// </summary>
		internal static object Text042()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 5930, 2);
		}

		/// <summary>
		/// Bytes 11480 and 11481 lie inside Text139's 30-byte slice, which runs from 11474 to just
		/// before 11504.
		/// </summary>
		internal static object Text043()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 11480, 2);
		}

		internal static object Text044()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 1972, 2);
		}

		internal static object Text045()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 1846, 8);
		}

		internal static object Text046()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 12946, 8);
		}

		internal static object Text047()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 14808, 30);
		}

		internal static object Text048()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 16030, 52);
		}

		internal static object Text049()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 13738, 50);
		}

		internal static object Text050()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 16590, 4);
		}

		internal static object Text051()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 15212, 6);
		}

		internal static object Text052()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 10638, 8);
		}

		internal static object Text053()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 60030, 12);
		}

		/// <summary>
		/// Reads only the first two of the four bytes Text004 decodes from offset 1686.
		/// </summary>
		internal static object Text054()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 1686, 2);
		}

		internal static object Text055()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 63224, 30);
		}

		internal static object Text056()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 280, 2);
		}

		internal static object Text057()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 15488, 24);
		}

		internal static object Text058()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 15346, 4);
		}

		internal static object Text059()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 960, 2);
		}

		internal static object Text060()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 34570, 8);
		}

		internal static object Text061()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 714, 2);
		}

		internal static object Text062()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 1056, 2);
		}

		internal static object Text063()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 422, 2);
		}

		internal static object Text064()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 20914, 6);
		}

		internal static object Text065()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 20856, 4);
		}

		internal static object Text066()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 20812, 2);
		}

		internal static object Text067()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 20728, 6);
		}

		internal static object Text068()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 20634, 6);
		}

		internal static object Text069()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 20486, 2);
		}

		internal static object Text070()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 15958, 8);
		}

		internal static object Text071()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 20442, 8);
		}

		internal static object Text072()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 45720, 8);
		}

		internal static object Text073()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 20268, 6);
		}

		internal static object Text074()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 13476, 6);
		}

		/// <summary>
		/// Ends at 19982 + 4 = 19986, exactly where Text175's 52-byte slice begins.
		/// </summary>
		internal static object Text075()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 19982, 4);
		}

		/// <summary>
		/// Reads 16190 up to 16198. Text092 continues at 16198 and Text170 at 16204 (16198 + 6), so
		/// these three slices lie back to back and end before 16256.
		/// </summary>
		internal static object Text076()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 16190, 8);
		}

		internal static object Text077()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 19900, 8);
		}

		internal static object Text078()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 19850, 8);
		}

		internal static object Text079()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 19800, 6);
		}

		internal static object Text080()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 12772, 6);
		}

		internal static object Text081()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 19622, 6);
		}

		internal static object Text082()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 26764, 8);
		}

		internal static object Text083()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 51084, 10);
		}

		/// <summary>
		/// Ends at 45288 + 8 = 45296, the start offset of Text248.
		/// </summary>
		internal static object Text084()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 45288, 8);
		}

		internal static object Text085()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 14988, 6);
		}

		internal static object Text086()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 16884, 6);
		}

		/// <summary>
		/// Ends at 24686 + 4 = 24690, where Text106 begins.
		/// </summary>
		internal static object Text087()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 24686, 4);
		}

		internal static object Text088()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 26342, 8);
		}

		/// <summary>
		/// Reads 10 bytes from 16580 and ends at 16590, the offset Text050 starts from.
		/// </summary>
		internal static object Text089()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 16580, 10);
		}

		internal static object Text090()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 24230, 8);
		}

		internal static object Text091()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 16320, 6);
		}

		internal static object Text092()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 16198, 6);
		}

		internal static object Text093()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 16096, 6);
		}

		internal static object Text094()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 21300, 14);
		}

		internal static object Text095()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 21046, 10);
		}

		internal static object Text096()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 21578, 14);
		}

		/// <summary>
		/// Reads 218 up to 232, the first of three adjacent slices continued by Text017 and
		/// Text191.
		/// </summary>
		internal static object Text097()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 218, 14);
		}

		internal static object Text098()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 23126, 32);
		}

		internal static object Text099()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 22236, 32);
		}

		internal static object Text100()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 52404, 16);
		}

		/// <summary>
		/// Ends at 40674 + 24 = 40698, where Text116 starts.
		/// </summary>
		internal static object Text101()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 40674, 24);
		}

		internal static object Text102()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 24422, 36);
		}

		internal static object Text103()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 52812, 10);
		}

		internal static object Text104()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 2710, 8);
		}

		internal static object Text105()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 204, 12);
		}

		internal static object Text106()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 24690, 26);
		}

		internal static object Text107()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 25130, 30);
		}

		internal static object Text108()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 1588, 16);
		}

		internal static object Text109()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 23950, 24);
		}

		internal static object Text110()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 47242, 10);
		}

		internal static object Text111()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 22598, 32);
		}

		internal static object Text112()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 26156, 22);
		}

		internal static object Text113()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 25978, 22);
		}

		internal static object Text114()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 26830, 14);
		}

		internal static object Text115()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 25480, 16);
		}

		internal static object Text116()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 40698, 14);
		}

		internal static object Text117()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 26260, 6);
		}

		/// <summary>
		/// Six bytes from 26202 end at 26208, which is where Text163 begins.
		/// </summary>
		internal static object Text118()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 26202, 6);
		}

		/// <summary>
		/// Ends at 26514 + 16 = 26530, the offset of Text010's four-byte read.
		/// </summary>
		internal static object Text119()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 26514, 16);
		}

		internal static object Text120()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 26414, 24);
		}

		internal static object Text121()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 21564, 12);
		}

		/// <summary>
		/// Ends at 23702 + 30 = 23732, where Text168 begins its 44-byte slice.
		/// </summary>
		internal static object Text122()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 23702, 30);
		}

		/// <summary>
		/// Shares start 13612 with Text252. This reads 20 bytes and Text252 reads 8, so Text252
		/// covers the first 8 bytes of this range.
		/// </summary>
		internal static object Text123()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 13612, 20);
		}

		internal static object Text124()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 51726, 8);
		}

		/// <summary>
		/// Bytes 22610 up to 22630 are the tail of Text111's slice (22598 + 32 = 22630), so both
		/// accessors end on the same byte.
		/// </summary>
		internal static object Text125()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 22610, 20);
		}

		internal static object Text126()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 27360, 22);
		}

		internal static object Text127()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 28, 20);
		}

		/// <summary>
		/// Ends at 14964 + 24 = 14988, where Text085 starts.
		/// </summary>
		internal static object Text128()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 14964, 24);
		}

		internal static object Text129()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 14652, 10);
		}

		internal static object Text130()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 14520, 10);
		}

		internal static object Text131()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 14332, 10);
		}

		internal static object Text132()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 14186, 10);
		}

		internal static object Text133()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 14048, 16);
		}

		internal static object Text134()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 13826, 32);
		}

		internal static object Text135()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 48020, 14);
		}

		/// <summary>
		/// Reads 128 bytes from 13100, ending at 13228, which is the offset Text013 starts from.
		/// </summary>
		internal static object Text136()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 13100, 128);
		}

		/// <summary>
		/// Bytes 214 and 215 are the last two of Text105's slice (204 + 12 = 216), so both
		/// accessors read that pair.
		/// </summary>
		internal static object Text137()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 214, 2);
		}

		internal static object Text138()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 11674, 22);
		}

		internal static object Text139()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 11474, 30);
		}

		/// <summary>
		/// One of the larger reads, 370 bytes from 10646 to just before 11016. It starts where
		/// Text052 ends (10638 + 8).
		/// </summary>
		internal static object Text140()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 10646, 370);
		}

		/// <summary>
		/// Reads 2366 up to 3026, 660 bytes. Text007 (2588, 4), Text008 (2638, 2) and Text104
		/// (2710, 8) all lie inside this range, and Text246 starts at its end, so editing these
		/// bytes affects several accessors at once.
		/// </summary>
		internal static object Text141()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 2366, 660);
		}

		internal static object Text142()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 59338, 556);
		}

		/// <summary>
		/// The largest read, 1254 bytes from 48444 to just before 49698. Since nothing is cached,
		/// every call repeats the full decode.
		/// </summary>
		internal static object Text143()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 48444, 1254);
		}

		internal static object Text144()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 24024, 2);
		}

		internal static object Text145()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 23882, 4);
		}

		/// <summary>
		/// Shares start 37518 with Text148 but stops after 28 bytes. Text148 reads 42, so this
		/// slice is the first 28 of those bytes.
		/// </summary>
		internal static object Text146()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 37518, 28);
		}

		internal static object Text147()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 38052, 42);
		}

		internal static object Text148()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 37518, 42);
		}

		internal static object Text149()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 36790, 40);
		}

		internal static object Text150()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 36248, 20);
		}

		internal static object Text151()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 35994, 32);
		}

		internal static object Text152()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 35726, 34);
		}

		internal static object Text153()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 35402, 40);
		}

		internal static object Text154()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 34946, 24);
		}

		internal static object Text155()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 9002, 34);
		}

		internal static object Text156()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 34332, 26);
		}

		internal static object Text157()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 64492, 44);
		}

		/// <summary>
		/// Ends at 33222 + 58 = 33280, the offset where Text224 begins.
		/// </summary>
		internal static object Text158()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 33222, 58);
		}

		internal static object Text159()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 30732, 48);
		}

		internal static object Text160()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 28682, 54);
		}

		internal static object Text161()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 27884, 70);
		}

		internal static object Text162()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 26960, 70);
		}

		internal static object Text163()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 26208, 44);
		}

		/// <summary>
		/// Reads 2254 up to 2292. Text186 continues at 2292 and Text023 at 2324 (2292 + 32), so
		/// three slices run back to back to 2358.
		/// </summary>
		internal static object Text164()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 2254, 38);
		}

		internal static object Text165()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 25794, 44);
		}

		internal static object Text166()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 25196, 48);
		}

		internal static object Text167()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 24526, 72);
		}

		internal static object Text168()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 23732, 44);
		}

		internal static object Text169()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 22964, 44);
		}

		internal static object Text170()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 16204, 52);
		}

		internal static object Text171()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 36898, 38);
		}

		internal static object Text172()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 21798, 50);
		}

		internal static object Text173()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 21256, 44);
		}

		internal static object Text174()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 26604, 48);
		}

		internal static object Text175()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 19986, 52);
		}

		internal static object Text176()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 17936, 48);
		}

		internal static object Text177()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 16432, 64);
		}

		internal static object Text178()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 34818, 54);
		}

		/// <summary>
		/// Ends at 15326 + 20 = 15346, where Text058 starts.
		/// </summary>
		internal static object Text179()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 15326, 20);
		}

		internal static object Text180()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 22198, 24);
		}

		internal static object Text181()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 38430, 22);
		}

		/// <summary>
		/// Bytes 38436 and 38437 lie inside Text181's 22 bytes from 38430, which end before 38452.
		/// </summary>
		internal static object Text182()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 38436, 2);
		}

		internal static object Text183()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 3238, 6);
		}

		internal static object Text184()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 3108, 14);
		}

		internal static object Text185()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 628, 10);
		}

		internal static object Text186()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 2292, 32);
		}

		internal static object Text187()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 1720, 30);
		}

		internal static object Text188()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 1386, 6);
		}

		internal static object Text189()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 1284, 32);
		}

		internal static object Text190()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 798, 34);
		}

		/// <summary>
		/// Reads 246 up to 280, ending where Text056 reads its two bytes.
		/// </summary>
		internal static object Text191()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 246, 34);
		}

		/// <summary>
		/// Reaches the highest byte any accessor touches: 65310 + 38 = 65348. This sets the minimum
		/// length of textData.
		/// </summary>
		internal static object Text192()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 65310, 38);
		}

		internal static object Text193()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 64776, 48);
		}

		internal static object Text194()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 64310, 34);
		}

		internal static object Text195()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 63816, 34);
		}

		internal static object Text196()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 63474, 44);
		}

		/// <summary>
		/// Shares offset 22678 with Text238, which reads 38 bytes instead of 26. The first 26 bytes
		/// are common to both.
		/// </summary>
		internal static object Text197()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 22678, 26);
		}

		internal static object Text198()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 62786, 36);
		}

		internal static object Text199()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 62238, 36);
		}

		/// <summary>
		/// Shares offset 22334 with Text239, which reads 40 bytes instead of 28.
		/// </summary>
		internal static object Text200()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 22334, 28);
		}

		internal static object Text201()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 61308, 30);
		}

		internal static object Text202()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 61004, 18);
		}

		internal static object Text203()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 60768, 18);
		}

		internal static object Text204()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 1162, 4);
		}

		internal static object Text205()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 60612, 14);
		}

		internal static object Text206()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 22034, 12);
		}

		internal static object Text207()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 60222, 28);
		}

		internal static object Text208()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 41106, 28);
		}

		internal static object Text209()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 59016, 30);
		}

		internal static object Text210()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 38764, 22);
		}

		internal static object Text211()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 37776, 22);
		}

		internal static object Text212()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 3826, 10);
		}

		internal static object Text213()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 34202, 20);
		}

		internal static object Text214()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 54600, 28);
		}

		internal static object Text215()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 4086, 2);
		}

		internal static object Text216()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 832, 2);
		}

		internal static object Text217()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 9934, 14);
		}

		/// <summary>
		/// Ends at 46516 + 30 = 46546, where Text243 begins.
		/// </summary>
		internal static object Text218()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 46516, 30);
		}

		/// <summary>
		/// Bytes 3038 up to 3050 are the last 12 of Text246's slice (3026 + 24 = 3050).
		/// </summary>
		internal static object Text219()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 3038, 12);
		}

		internal static object Text220()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 46192, 12);
		}

		internal static object Text221()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 1560, 12);
		}

		internal static object Text222()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 5836, 12);
		}

		internal static object Text223()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 742, 14);
		}

		internal static object Text224()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 33280, 12);
		}

		internal static object Text225()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 15278, 14);
		}

		internal static object Text226()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 21104, 20);
		}

		internal static object Text227()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 39134, 14);
		}

		internal static object Text228()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 7236, 14);
		}

		internal static object Text229()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 52300, 30);
		}

		internal static object Text230()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 51980, 18);
		}

		internal static object Text231()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 27252, 2);
		}

		internal static object Text232()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 51666, 14);
		}

		internal static object Text233()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 51360, 18);
		}

		internal static object Text234()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 51034, 20);
		}

		internal static object Text235()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 50846, 36);
		}

		internal static object Text236()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 16964, 8);
		}

		internal static object Text237()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 21198, 20);
		}

		internal static object Text238()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 22678, 38);
		}

		internal static object Text239()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 22334, 40);
		}

		internal static object Text240()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 47884, 30);
		}

		internal static object Text241()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 47496, 40);
		}

		internal static object Text242()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 47076, 42);
		}

		internal static object Text243()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 46546, 14);
		}

		internal static object Text244()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 46254, 20);
		}

		internal static object Text245()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 22916, 20);
		}

		internal static object Text246()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 3026, 24);
		}

		internal static object Text247()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 51844, 34);
		}

		internal static object Text248()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 45296, 36);
		}

		internal static object Text249()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 43216, 34);
		}

		internal static object Text250()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 41146, 34);
		}

		internal static object Text251()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 63888, 12);
		}

		internal static object Text252()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 13612, 8);
		}

		/// <summary>
		/// Reads 790 up to 798. Text190 continues to 832 (798 + 34) and Text216 reads the next two
		/// bytes, forming a run up to 834.
		/// </summary>
		internal static object Text253()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 790, 8);
		}

		internal static object Text254()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 40630, 14);
		}

		/// <summary>
		/// Ends at 16308 + 12 = 16320, where Text091 starts.
		/// </summary>
		internal static object Text255()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 16308, 12);
		}

		/// <summary>
		/// Reads 26 bytes from 28434, ending before 28460. Like every accessor, it throws
		/// ArgumentOutOfRangeException if textData is shorter than its end offset.
		/// </summary>
		internal static object Text256()
		{
			return ((Encoding)StringTable.textEncoding).GetString((byte[])StringTable.textData, 28434, 26);
		}
	}
}
