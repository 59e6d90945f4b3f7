namespace App.Strings {
    internal sealed partial class EncodedStrings {
        internal static object DecodeAt44974Len32() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 44974, 32);
        }
        internal static object DecodeAt19926Len32() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 19926, 32);
        }
        internal static object DecodeAt13602Len42() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 13602, 42);
        }
        internal static object DecodeAt13858Len20() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 13858, 20);
        }
        internal static object DecodeAt15982Len10() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 15982, 10);
        }
        internal static object DecodeAt14876Len74() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 14876, 74);
        }
        internal static object DecodeAt766Len32() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 766, 32);
        }
        internal static object DecodeAt15648Len36() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 15648, 36);
        }
        internal static object DecodeAt1072Len20() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 1072, 20);
        }
        internal static object DecodeAt16102Len20() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 16102, 20);
        }
        internal static object DecodeAt28596Len12() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 28596, 12);
        }
        internal static object DecodeAt16350Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 16350, 22);
        }
        internal static object DecodeAt16712Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 16712, 18);
        }
        internal static object DecodeAt1720Len12() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 1720, 12);
        }
        internal static object DecodeAt17830Len14() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 17830, 14);
        }
        internal static object DecodeAt128Len14() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 128, 14);
        }
        internal static object DecodeAt19908Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 19908, 18);
        }
        internal static object DecodeAt20640Len52() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 20640, 52);
        }
        internal static object DecodeAt21056Len36() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 21056, 36);
        }
        internal static object DecodeAt21592Len46() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 21592, 46);
        }
        internal static object DecodeAt22156Len42() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 22156, 42);
        }
        internal static object DecodeAt22298Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 22298, 18);
        }
        internal static object DecodeAt22528Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 22528, 18);
        }
        internal static object DecodeAt23086Len40() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 23086, 40);
        }
        internal static object DecodeAt4416Len16() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 4416, 16);
        }
        internal static object DecodeAt8984Len12() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 8984, 12);
        }
        internal static object DecodeAt19628Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 19628, 18);
        }
        internal static object DecodeAt24066Len16() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 24066, 16);
        }
        internal static object DecodeAt1060Len12() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 1060, 12);
        }
        internal static object DecodeAt24650Len36() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 24650, 36);
        }
        internal static object DecodeAt25160Len36() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 25160, 36);
        }
        internal static object DecodeAt6780Len12() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 6780, 12);
        }
        internal static object DecodeAt1054Len6() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 1054, 6);
        }
        internal static object DecodeAt63012Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 63012, 22);
        }
        internal static object DecodeAt25912Len14() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 25912, 14);
        }
        internal static object DecodeAt26022Len12() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 26022, 12);
        }
        internal static object DecodeAt26186Len16() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 26186, 16);
        }
        internal static object DecodeAt27038Len86() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 27038, 86);
        }
        internal static object DecodeAt27626Len40() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 27626, 40);
        }
        internal static object DecodeAt28224Len42() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 28224, 42);
        }
        internal static object DecodeAt30976Len92() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 30976, 92);
        }
        internal static object DecodeAt33308Len50() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 33308, 50);
        }
        internal static object DecodeAt33930Len50() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 33930, 50);
        }
        internal static object DecodeAt34578Len38() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 34578, 38);
        }
        internal static object DecodeAt33980Len36() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 33980, 36);
        }
        internal static object DecodeAt8288Len50() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 8288, 50);
        }
        internal static object DecodeAt36478Len96() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 36478, 96);
        }
        internal static object DecodeAt36978Len38() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 36978, 38);
        }
        internal static object DecodeAt37632Len38() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 37632, 38);
        }
        internal static object DecodeAt38094Len36() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 38094, 36);
        }
        internal static object DecodeAt38562Len38() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 38562, 38);
        }
        internal static object DecodeAt17844Len38() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 17844, 38);
        }
        internal static object DecodeAt39534Len60() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 39534, 60);
        }
        internal static object DecodeAt40074Len60() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 40074, 60);
        }
        internal static object DecodeAt40860Len90() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 40860, 90);
        }
        internal static object DecodeAt37054Len32() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 37054, 32);
        }
        internal static object DecodeAt45806Len110() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 45806, 110);
        }
        internal static object DecodeAt46274Len32() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 46274, 32);
        }
        internal static object DecodeAt46814Len48() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 46814, 48);
        }
        internal static object DecodeAt47312Len32() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 47312, 32);
        }
        internal static object DecodeAt47838Len46() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 47838, 46);
        }
        internal static object DecodeAt48374Len38() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 48374, 38);
        }
        internal static object DecodeAt50198Len48() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 50198, 48);
        }
        internal static object DecodeAt51440Len98() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 51440, 98);
        }
        internal static object DecodeAt52080Len46() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 52080, 46);
        }
        internal static object DecodeAt52600Len46() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 52600, 46);
        }
        internal static object DecodeAt53038Len52() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 53038, 52);
        }
        internal static object DecodeAt53312Len28() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 53312, 28);
        }
        internal static object DecodeAt52608Len28() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 52608, 28);
        }
        internal static object DecodeAt53046Len34() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 53046, 34);
        }
        internal static object DecodeAt55970Len100() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 55970, 100);
        }
        internal static object DecodeAt59098Len42() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 59098, 42);
        }
        internal static object DecodeAt60052Len46() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 60052, 46);
        }
        internal static object DecodeAt60692Len46() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 60692, 46);
        }
        internal static object DecodeAt60052Len40() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 60052, 40);
        }
        internal static object DecodeAt61690Len54() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 61690, 54);
        }
        internal static object DecodeAt62460Len46() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 62460, 46);
        }
        internal static object DecodeAt63034Len52() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 63034, 52);
        }
        internal static object DecodeAt63438Len36() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 63438, 36);
        }
        internal static object DecodeAt63944Len42() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 63944, 42);
        }
        internal static object DecodeAt61698Len36() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 61698, 36);
        }
        internal static object DecodeAt64888Len46() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 64888, 46);
        }
        internal static object DecodeAt648Len94() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 648, 94);
        }
        internal static object DecodeAt1072Len24() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 1072, 24);
        }
        internal static object DecodeAt39022Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 39022, 22);
        }
        internal static object DecodeAt14838Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 14838, 18);
        }
        internal static object DecodeAt1690Len30() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 1690, 30);
        }
        internal static object DecodeAt37560Len44() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 37560, 44);
        }
        internal static object DecodeAt3548Len30() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 3548, 30);
        }
        internal static object DecodeAt33498Len42() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 33498, 42);
        }
        internal static object DecodeAt15892Len28() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 15892, 28);
        }
        internal static object DecodeAt7404Len46() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 7404, 46);
        }
        internal static object DecodeAt8586Len36() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 8586, 36);
        }
        internal static object DecodeAt9036Len40() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 9036, 40);
        }
        internal static object DecodeAt47604Len48() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 47604, 48);
        }
        internal static object DecodeAt10016Len38() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 10016, 38);
        }
        internal static object DecodeAt40318Len34() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 40318, 34);
        }
        internal static object DecodeAt11504Len44() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 11504, 44);
        }
        internal static object DecodeAt12102Len52() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 12102, 52);
        }
        internal static object DecodeAt12102Len32() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 12102, 32);
        }
        internal static object DecodeAt20292Len32() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 20292, 32);
        }
        internal static object DecodeAt14076Len90() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 14076, 90);
        }
        internal static object DecodeAt14366Len24() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 14366, 24);
        }
        internal static object DecodeAt15376Len44() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 15376, 44);
        }
        internal static object DecodeAt15764Len44() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 15764, 44);
        }
        internal static object DecodeAt16810Len34() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 16810, 34);
        }
        internal static object DecodeAt19712Len52() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 19712, 52);
        }
        internal static object DecodeAt19858Len14() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 19858, 14);
        }
        internal static object DecodeAt20488Len54() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 20488, 54);
        }
        internal static object DecodeAt51288Len50() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 51288, 50);
        }
        internal static object DecodeAt21424Len14() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 21424, 14);
        }
        internal static object DecodeAt38510Len38() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 38510, 38);
        }
        internal static object DecodeAt26378Len14() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 26378, 14);
        }
        internal static object DecodeAt38480Len30() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 38480, 30);
        }
        internal static object DecodeAt14206Len6() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 14206, 6);
        }
        internal static object DecodeAt22812Len68() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 22812, 68);
        }
        internal static object DecodeAt23590Len46() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 23590, 46);
        }
        internal static object DecodeAt24124Len42() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 24124, 42);
        }
        internal static object DecodeAt24606Len44() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 24606, 44);
        }
        internal static object DecodeAt25590Len78() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 25590, 78);
        }
        internal static object DecodeAt30780Len94() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 30780, 94);
        }
        internal static object DecodeAt27728Len88() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 27728, 88);
        }
        internal static object DecodeAt28736Len70() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 28736, 70);
        }
        internal static object DecodeAt37122Len78() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 37122, 78);
        }
        internal static object DecodeAt33832Len72() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 33832, 72);
        }
        internal static object DecodeAt34668Len50() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 34668, 50);
        }
        internal static object DecodeAt35160Len50() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 35160, 50);
        }
        internal static object DecodeAt44924Len50() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 44924, 50);
        }
        internal static object DecodeAt35958Len36() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 35958, 36);
        }
        internal static object DecodeAt36606Len40() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 36606, 40);
        }
        internal static object DecodeAt3282Len40() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 3282, 40);
        }
        internal static object DecodeAt37604Len28() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 37604, 28);
        }
        internal static object DecodeAt38208Len48() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 38208, 48);
        }
        internal static object DecodeAt15818Len38() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 15818, 38);
        }
        internal static object DecodeAt39060Len54() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 39060, 54);
        }
        internal static object DecodeAt39738Len52() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 39738, 52);
        }
        internal static object DecodeAt38510Len52() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 38510, 52);
        }
        internal static object DecodeAt40818Len42() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 40818, 42);
        }
        internal static object DecodeAt40818Len26() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 40818, 26);
        }
        internal static object DecodeAt37670Len44() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 37670, 44);
        }
        internal static object DecodeAt46086Len86() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 46086, 86);
        }
        internal static object DecodeAt15966Len16() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 15966, 16);
        }
        internal static object DecodeAt46560Len10() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 46560, 10);
        }
        internal static object DecodeAt14830Len8() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 14830, 8);
        }
        internal static object DecodeAt1198Len26() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 1198, 26);
        }
        internal static object DecodeAt10646Len32() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 10646, 32);
        }
        internal static object DecodeAt47344Len64() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 47344, 64);
        }
        internal static object DecodeAt62864Len26() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 62864, 26);
        }
        internal static object DecodeAt54332Len26() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 54332, 26);
        }
        internal static object DecodeAt53484Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 53484, 22);
        }
        internal static object DecodeAt53178Len34() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 53178, 34);
        }
        internal static object DecodeAt52822Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 52822, 22);
        }
        internal static object DecodeAt52676Len36() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 52676, 36);
        }
        internal static object DecodeAt64062Len34() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 64062, 34);
        }
        internal static object DecodeAt51602Len32() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 51602, 32);
        }
        internal static object DecodeAt22316Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 22316, 18);
        }
        internal static object DecodeAt50958Len36() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 50958, 36);
        }
        internal static object DecodeAt50682Len30() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 50682, 30);
        }
        internal static object DecodeAt50276Len38() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 50276, 38);
        }
        internal static object DecodeAt49698Len34() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 49698, 34);
        }
        internal static object DecodeAt38348Len58() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 38348, 58);
        }
        internal static object DecodeAt59894Len4() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 59894, 4);
        }
        internal static object DecodeAt39938Len6() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 39938, 6);
        }
        internal static object DecodeAt59276Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 59276, 22);
        }
        internal static object DecodeAt59006Len10() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 59006, 10);
        }
        internal static object DecodeAt47796Len26() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 47796, 26);
        }
        internal static object DecodeAt1344Len4() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 1344, 4);
        }
        internal static object DecodeAt55888Len4() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 55888, 4);
        }
        internal static object DecodeAt60292Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 60292, 22);
        }
        internal static object DecodeAt61664Len26() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 61664, 26);
        }
        internal static object DecodeAt61464Len28() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 61464, 28);
        }
        internal static object DecodeAt61072Len20() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 61072, 20);
        }
        internal static object DecodeAt60738Len30() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 60738, 30);
        }
        internal static object DecodeAt20920Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 20920, 18);
        }
        internal static object DecodeAt564Len4() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 564, 4);
        }
        internal static object DecodeAt63254Len30() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 63254, 30);
        }
        internal static object DecodeAt62996Len8() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 62996, 8);
        }
        internal static object DecodeAt62944Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 62944, 22);
        }
        internal static object DecodeAt62556Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 62556, 22);
        }
        internal static object DecodeAt59250Len26() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 59250, 26);
        }
        internal static object DecodeAt1654Len30() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 1654, 30);
        }
        internal static object DecodeAt1654Len36() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 1654, 36);
        }
        internal static object DecodeAt510Len46() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 510, 46);
        }
        internal static object DecodeAt510Len66() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 510, 66);
        }
        internal static object DecodeAt64738Len32() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 64738, 32);
        }
        internal static object DecodeAt64738Len38() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 64738, 38);
        }
        internal static object DecodeAt16520Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 16520, 22);
        }
        internal static object DecodeAt64096Len24() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 64096, 24);
        }
        internal static object DecodeAt23862Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 23862, 18);
        }
        internal static object DecodeAt63518Len20() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 63518, 20);
        }
        internal static object DecodeAt3428Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 3428, 18);
        }
        internal static object DecodeAt20860Len14() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 20860, 14);
        }
        internal static object DecodeAt2252Len2() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 2252, 2);
        }
        internal static object DecodeAt3542Len6() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 3542, 6);
        }
        internal static object DecodeAt9244Len26() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 9244, 26);
        }
        internal static object DecodeAt12930Len8() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 12930, 8);
        }
        internal static object DecodeAt37528Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 37528, 18);
        }
        internal static object DecodeAt31144Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 31144, 18);
        }
        internal static object DecodeAt37452Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 37452, 22);
        }
        internal static object DecodeAt12178Len24() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 12178, 24);
        }
        internal static object DecodeAt46740Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 46740, 22);
        }
        internal static object DecodeAt11640Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 11640, 22);
        }
        internal static object DecodeAt11352Len14() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 11352, 14);
        }
        internal static object DecodeAt3446Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 3446, 22);
        }
        internal static object DecodeAt10468Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 10468, 22);
        }
        internal static object DecodeAt10096Len26() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 10096, 26);
        }
        internal static object DecodeAt9816Len20() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 9816, 20);
        }
        internal static object DecodeAt9576Len40() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 9576, 40);
        }
        internal static object DecodeAt9104Len32() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 9104, 32);
        }
        internal static object DecodeAt8742Len50() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 8742, 50);
        }
        internal static object DecodeAt7342Len34() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 7342, 34);
        }
        internal static object DecodeAt61254Len54() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 61254, 54);
        }
        internal static object DecodeAt20706Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 20706, 22);
        }
        internal static object DecodeAt20412Len30() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 20412, 30);
        }
        internal static object DecodeAt19958Len24() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 19958, 24);
        }
        internal static object DecodeAt19764Len36() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 19764, 36);
        }
        internal static object DecodeAt17012Len22() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 17012, 22);
        }
        internal static object DecodeAt16644Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 16644, 18);
        }
        internal static object DecodeAt16332Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 16332, 18);
        }
        internal static object DecodeAt16122Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 16122, 18);
        }
        internal static object DecodeAt15920Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 15920, 18);
        }
        internal static object DecodeAt12656Len20() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 12656, 20);
        }
        internal static object DecodeAt15526Len20() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 15526, 20);
        }
        internal static object DecodeAt4938Len26() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 4938, 26);
        }
        internal static object DecodeAt24032Len34() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 24032, 34);
        }
        internal static object DecodeAt28552Len44() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 28552, 44);
        }
        internal static object DecodeAt25420Len34() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 25420, 34);
        }
        internal static object DecodeAt13538Len20() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 13538, 20);
        }
        internal static object DecodeAt51680Len14() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 51680, 14);
        }
        internal static object DecodeAt51378Len32() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 51378, 32);
        }
        internal static object DecodeAt28350Len34() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 28350, 34);
        }
        internal static object DecodeAt50480Len16() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 50480, 16);
        }
        internal static object DecodeAt50330Len38() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 50330, 38);
        }
        internal static object DecodeAt50074Len18() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 50074, 18);
        }
        internal static object DecodeAt48340Len34() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 48340, 34);
        }
        internal static object DecodeAt47914Len30() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 47914, 30);
        }
        internal static object DecodeAt47536Len40() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 47536, 40);
        }
        internal static object DecodeAt47118Len4() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 47118, 4);
        }
        internal static object DecodeAt46926Len40() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 46926, 40);
        }
        internal static object DecodeAt21574Len4() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 21574, 4);
        }
        internal static object DecodeAt46394Len40() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 46394, 40);
        }
        internal static object DecodeAt45770Len36() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 45770, 36);
        }
        internal static object DecodeAt45402Len30() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 45402, 30);
        }
        internal static object DecodeAt45036Len42() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 45036, 42);
        }
        internal static object DecodeAt42004Len36() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 42004, 36);
        }
        internal static object DecodeAt40712Len38() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 40712, 38);
        }
        internal static object DecodeAt40414Len8() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 40414, 8);
        }
        internal static object DecodeAt20874Len40() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 20874, 40);
        }
        internal static object DecodeAt39982Len4() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 39982, 4);
        }
        internal static object DecodeAt36146Len38() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 36146, 38);
        }
        internal static object DecodeAt36154Len8() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 36154, 8);
        }
        internal static object DecodeAt39452Len38() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 39452, 38);
        }
        internal static object DecodeAt39044Len8() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 39044, 8);
        }
        internal static object DecodeAt38862Len34() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 38862, 34);
        }
        internal static object DecodeAt38688Len28() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 38688, 28);
        }
        internal static object DecodeAt38452Len20() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 38452, 20);
        }
        internal static object DecodeAt38130Len26() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 38130, 26);
        }
        internal static object DecodeAt37864Len20() {
            return ((System.Text.Encoding)textEncoding).GetString((byte[])encodedBytes, 37864, 20);
        }
    }
}
