// b.bx
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace b
{
	internal sealed partial class bx
	{
		/// <summary>
		/// Builds a new string on every call by decoding bytes 36938 through 36977 of bzu with the
		/// Encoding held in bzv; nothing is cached. The call throws if bzv is not an Encoding, or
		/// if bzu is null or holds fewer than 36978 bytes. Every getter below follows the same
		/// pattern with its own offset and byte count. Each returns object, so callers must cast
		/// the result to string.
		/// </summary>
		internal static object ehh()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 36938, 40);
		}

		internal static object ehi()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 15350, 14);
		}

		internal static object ehj()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 36206, 42);
		}

		internal static object ehk()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 510, 4);
		}

		internal static object ehl()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 12050, 4);
		}

		internal static object ehm()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 2000, 2);
		}

		internal static object ehn()
		{
			// ehn (506, 2 bytes), eho (508, 2) and ehk (510, 4) read the contiguous bytes 506 to
			// 513 as three separate strings, so moving any one boundary changes the text of its
			// neighbours.
			return ((Encoding)bzv).GetString((byte[])bzu, 506, 2);
		}

		internal static object eho()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 508, 2);
		}

		internal static object ehp()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 14192, 4);
		}

		internal static object ehq()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 2634, 4);
		}

		internal static object ehr()
		{
			// Starts at 25016, directly after the two bytes end reads at 25014, and lies inside
			// the 72-byte span that eik reads from 24954.
			return ((Encoding)bzv).GetString((byte[])bzu, 25016, 4);
		}

		internal static object ehs()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 4500, 4);
		}

		internal static object eht()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 14526, 4);
		}

		internal static object ehu()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 25846, 36);
		}

		internal static object ehv()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 34494, 24);
		}

		internal static object ehw()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 34074, 48);
		}

		internal static object ehx()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 35276, 4);
		}

		internal static object ehy()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 33392, 46);
		}

		internal static object ehz()
		{
			// The two bytes at 5920 also fall inside ejp's range of 5908 to 5923, so both getters
			// depend on them.
			return ((Encoding)bzv).GetString((byte[])bzu, 5920, 2);
		}

		internal static object eia()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 31096, 48);
		}

		internal static object eib()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 564, 2);
		}

		internal static object eic()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 28806, 48);
		}

		internal static object eid()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 24978, 2);
		}

		internal static object eie()
		{
			// Starts at 28094, exactly where emd's 38 bytes from 28056 end, so the two ranges
			// touch without overlapping.
			return ((Encoding)bzv).GetString((byte[])bzu, 28094, 46);
		}

		internal static object eif()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 2068, 4);
		}

		internal static object eig()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 27254, 44);
		}

		internal static object eih()
		{
			// Starts at 26720, exactly where eii's 68 bytes from 26652 end (26652 + 68 = 26720),
			// so the ranges are adjacent and share no byte.
			return ((Encoding)bzv).GetString((byte[])bzu, 26720, 44);
		}

		internal static object eii()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 26652, 68);
		}

		internal static object eij()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 60650, 42);
		}

		internal static object eik()
		{
			// Reads 24954 to 25025, a range that contains the shorter spans of eid (24978, 2
			// bytes), end (25014, 2) and ehr (25016, 4), so editing those bytes changes eik's
			// result as well as theirs.
			return ((Encoding)bzv).GetString((byte[])bzu, 24954, 72);
		}

		internal static object eil()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 61744, 42);
		}

		internal static object eim()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 52996, 42);
		}

		internal static object ein()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 216, 2);
		}

		internal static object eio()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 22880, 36);
		}

		internal static object eip()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 40592, 12);
		}

		internal static object eiq()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 22222, 14);
		}

		internal static object eir()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 60414, 28);
		}

		internal static object eis()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 10618, 20);
		}

		internal static object eit()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 21564, 14);
		}

		internal static object eiu()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 21416, 8);
		}

		internal static object eiv()
		{
			// Begins at 21234, the first byte after elf's 36 bytes from 21198, so the two spans
			// sit back to back.
			return ((Encoding)bzv).GetString((byte[])bzu, 21234, 22);
		}

		internal static object eiw()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 52904, 26);
		}

		internal static object eix()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 52566, 2);
		}

		internal static object eiy()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 58646, 12);
		}

		internal static object eiz()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 54032, 32);
		}

		internal static object eja()
		{
			// Reads 53980 to 54063; eiz reads the final 32 bytes of this same range (54032 to
			// 54063), so the two results share those bytes.
			return ((Encoding)bzv).GetString((byte[])bzu, 53980, 84);
		}

		internal static object ejb()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 56070, 38);
		}

		internal static object ejc()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 54842, 10);
		}

		internal static object ejd()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 60340, 40);
		}

		internal static object eje()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 59320, 8);
		}

		internal static object ejf()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 59180, 48);
		}

		internal static object ejg()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 57768, 64);
		}

		internal static object ejh()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 63622, 54);
		}

		internal static object eji()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 63086, 48);
		}

		internal static object ejj()
		{
			// Starts at 10246, immediately after ejn's 76 bytes from 10170, so the two ranges are
			// adjacent.
			return ((Encoding)bzv).GetString((byte[])bzu, 10246, 18);
		}

		internal static object ejk()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 62000, 18);
		}

		internal static object ejl()
		{
			// Starts at 61642, where ell's 30 bytes from 61612 end, so the two ranges touch.
			return ((Encoding)bzv).GetString((byte[])bzu, 61642, 22);
		}

		internal static object ejm()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 61492, 22);
		}

		internal static object ejn()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 10170, 76);
		}

		internal static object ejo()
		{
			// Reads 12574 to 12587, which takes in eky's bytes 12578 to 12579 and ekx's bytes
			// 12580 to 12581, so all three getters depend on those four bytes.
			return ((Encoding)bzv).GetString((byte[])bzu, 12574, 14);
		}

		internal static object ejp()
		{
			// Covers 5908 to 5923, which includes ehz's two bytes at 5920, and ends exactly where
			// eki's six bytes begin at 5924.
			return ((Encoding)bzv).GetString((byte[])bzu, 5908, 16);
		}

		internal static object ejq()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 11914, 28);
		}

		internal static object ejr()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 54728, 16);
		}

		internal static object ejs()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 11016, 16);
		}

		internal static object ejt()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 10284, 10);
		}

		internal static object eju()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 10000, 16);
		}

		internal static object ejv()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 51338, 8);
		}

		internal static object ejw()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 9506, 32);
		}

		internal static object ejx()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 42374, 8);
		}

		internal static object ejy()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 8968, 8);
		}

		internal static object ejz()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 8914, 10);
		}

		internal static object eka()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 8834, 10);
		}

		internal static object ekb()
		{
			// Shares its start, 11016, with ejs, which reads 16 bytes; these 8 bytes are the first
			// half of ejs's range.
			return ((Encoding)bzv).GetString((byte[])bzu, 11016, 8);
		}

		internal static object ekc()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 8536, 10);
		}

		internal static object ekd()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 8466, 10);
		}

		internal static object eke()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 21942, 20);
		}

		internal static object ekf()
		{
			// Starts at 7208, where ekg's 18 bytes from 7190 end, so the two spans are adjacent.
			return ((Encoding)bzv).GetString((byte[])bzu, 7208, 10);
		}

		internal static object ekg()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 7190, 18);
		}

		internal static object ekh()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 23008, 10);
		}

		internal static object eki()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 5924, 6);
		}

		internal static object ekj()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 5762, 26);
		}

		internal static object ekk()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 3862, 38);
		}

		internal static object ekl()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 3370, 30);
		}

		internal static object ekm()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 21884, 50);
		}

		internal static object ekn()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 1348, 12);
		}

		internal static object eko()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 32962, 6);
		}

		internal static object ekp()
		{
			// Reads from offset 0, so its text comes from the first 28 bytes of bzu.
			return ((Encoding)bzv).GetString((byte[])bzu, 0, 28);
		}

		internal static object ekq()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 16496, 14);
		}

		internal static object ekr()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 64940, 42);
		}

		internal static object eks()
		{
			// Reads the first 4 of the 8 bytes that ejy reads from the same offset 8968.
			return ((Encoding)bzv).GetString((byte[])bzu, 8968, 4);
		}

		internal static object ekt()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 19842, 8);
		}

		internal static object eku()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 15632, 16);
		}

		internal static object ekv()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 37404, 48);
		}

		internal static object ekw()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 26034, 42);
		}

		internal static object ekx()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 12580, 2);
		}

		internal static object eky()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 12578, 2);
		}

		internal static object ekz()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 14222, 62);
		}

		internal static object ela()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 13390, 66);
		}

		internal static object elb()
		{
			// Starts at 16088, directly after elp's 6 bytes from 16082.
			return ((Encoding)bzv).GetString((byte[])bzu, 16088, 8);
		}

		internal static object elc()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 55790, 76);
		}

		internal static object eld()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 60570, 42);
		}

		internal static object ele()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 53866, 34);
		}

		internal static object elf()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 21198, 36);
		}

		internal static object elg()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 4922, 16);
		}

		internal static object elh()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 34420, 16);
		}

		internal static object eli()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 48300, 40);
		}

		internal static object elj()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 64020, 42);
		}

		internal static object elk()
		{
			// At 136 bytes this is the longest span read here, and it needs bzu to hold at least
			// 54074 + 136 = 54210 bytes.
			return ((Encoding)bzv).GetString((byte[])bzu, 54074, 136);
		}

		internal static object ell()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 61612, 30);
		}

		internal static object elm()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 25504, 16);
		}

		internal static object eln()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 33828, 4);
		}

		internal static object elo()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 25066, 64);
		}

		internal static object elp()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 16082, 6);
		}

		internal static object elq()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 12164, 14);
		}

		internal static object elr()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 22936, 28);
		}

		internal static object els()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 46862, 16);
		}

		internal static object elt()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 62506, 12);
		}

		internal static object elu()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 39862, 10);
		}

		internal static object elv()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 37810, 54);
		}

		internal static object elw()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 36306, 54);
		}

		internal static object elx()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 35798, 54);
		}

		internal static object ely()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 13040, 50);
		}

		internal static object elz()
		{
			// Starts at 8976, exactly where ejy's 8 bytes from 8968 end.
			return ((Encoding)bzv).GetString((byte[])bzu, 8976, 60);
		}

		internal static object ema()
		{
			// Starts at 33438, where ehy's 46 bytes from 33392 end, so the ranges touch.
			return ((Encoding)bzv).GetString((byte[])bzu, 33438, 60);
		}

		internal static object emb()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 23534, 56);
		}

		internal static object emc()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 27502, 44);
		}

		internal static object emd()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 28056, 38);
		}

		internal static object eme()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 27434, 60);
		}

		internal static object emf()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 26580, 24);
		}

		internal static object emg()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 47214, 28);
		}

		internal static object emh()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 14622, 30);
		}

		internal static object emi()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 474, 6);
		}

		internal static object emj()
		{
			// Starts at 480, directly after emi's 6 bytes from 474, making 474 to 485 one
			// contiguous run split into two strings.
			return ((Encoding)bzv).GetString((byte[])bzu, 480, 6);
		}

		internal static object emk()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 336, 6);
		}

		internal static object eml()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 150, 54);
		}

		internal static object emm()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 54976, 4);
		}

		internal static object emn()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 21052, 4);
		}

		internal static object emo()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 21454, 2);
		}

		internal static object emp()
		{
			// These two bytes at 172 lie inside eml's range of 150 to 203, so both getters read
			// them.
			return ((Encoding)bzv).GetString((byte[])bzu, 172, 2);
		}

		internal static object emq()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 47270, 8);
		}

		internal static object emr()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 62848, 16);
		}

		internal static object ems()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 30694, 8);
		}

		internal static object emt()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 38716, 8);
		}

		internal static object emu()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 41028, 22);
		}

		internal static object emv()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 40428, 24);
		}

		internal static object emw()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 28392, 42);
		}

		internal static object emx()
		{
			// Starts at 32968, where eko's 6 bytes from 32962 end.
			return ((Encoding)bzv).GetString((byte[])bzu, 32968, 28);
		}

		internal static object emy()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 46172, 20);
		}

		internal static object emz()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 45756, 14);
		}

		internal static object ena()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 62414, 14);
		}

		internal static object enb()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 45166, 24);
		}

		internal static object enc()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 58788, 40);
		}

		internal static object end()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 25014, 2);
		}

		internal static object ene()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 46782, 8);
		}

		internal static object enf()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 52126, 32);
		}

		internal static object eng()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 11110, 32);
		}

		internal static object enh()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 50712, 28);
		}

		internal static object eni()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 50882, 24);
		}

		internal static object enj()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 50586, 34);
		}

		internal static object enk()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 49940, 32);
		}

		internal static object enl()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 35100, 16);
		}

		internal static object enm()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 47122, 22);
		}

		internal static object enn()
		{
			// Reads 58658 to 58787; eiy ends just before it at 58658, and enc begins right after
			// it at 58788, so eiy, enn and enc cover 58646 to 58827 without gaps.
			return ((Encoding)bzv).GetString((byte[])bzu, 58658, 130);
		}

		internal static object eno()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 45622, 36);
		}

		internal static object enp()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 36476, 2);
		}

		internal static object enq()
		{
			// Reads the two bytes just before ehh's range, which begins at 36938.
			return ((Encoding)bzv).GetString((byte[])bzu, 36936, 2);
		}

		internal static object enr()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 2784, 16);
		}

		internal static object ens()
		{
			// Reads the two bytes directly before ejd's range, which begins at 60340.
			return ((Encoding)bzv).GetString((byte[])bzu, 60338, 2);
		}

		internal static object ent()
		{
			return ((Encoding)bzv).GetString((byte[])bzu, 49742, 40);
		}

		/// <summary>
		/// Reverses the caller's byte array in place and then decrypts a window of it with a new
		/// Triple DES decryptor from CreateDecryptor. The passed array stays reversed afterwards,
		/// so passing the same array a second time would decrypt a different window.
		/// </summary>
		private static object DecryptData(object data)
		{
			// The reversal has to come first, because the offset and length on the next line are
			// measured against the reversed order.
			Array.Reverse((Array)data);
			// Skips the first 59 and the last 27 bytes (86 − 59) of the reversed array and
			// decrypts the rest. A 206-byte input gives 120 bytes, at indices 59 through 178.
			// Under the provider's default CBC mode and PKCS7 padding, that count must be a
			// multiple of 8, and the padding is stripped from the output. An input shorter than 86
			// bytes gives a negative count, and the call throws.
			return ((ICryptoTransform)CreateDecryptor()).TransformFinalBlock((byte[])data, 59, ((Array)data).Length - 86);
		}

		/// <summary>
		/// Builds a decryptor whose key is fixed and whose IV bytes depend on the running
		/// assembly's identity; each DecryptData call gets a fresh one.
		/// </summary>
		private static object CreateDecryptor()
		{
			// Mode and padding stay at the provider defaults, CBC and PKCS7, because neither is
			// set before the decryptor is created.
			TripleDESCryptoServiceProvider tripleDESCryptoServiceProvider = new TripleDESCryptoServiceProvider();
			// The key is the ASCII bytes of a fixed literal, so it is identical on every call.
			byte[] rgbKey = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER!");
			// The IV bytes are the UTF-8 encoding of the lowercased assembly display name, which
			// carries the name, version, culture and public key token. Changing any of these
			// changes the bytes passed here.
			byte[] bytes = Encoding.UTF8.GetBytes(Assembly.GetExecutingAssembly().ToString().ToLower());
			return tripleDESCryptoServiceProvider.CreateDecryptor(rgbKey, bytes);
		}
	}
}
