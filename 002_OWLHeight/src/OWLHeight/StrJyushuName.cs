namespace OWLHeight
{
    /// <summary>
    /// 樹種名 (species names that Jyushu matches; each value is its romanised name)
    /// </summary>
    public static class StrJyushuName
    {
        public const string SugiAO = "SugiAO";
        public const string HinokiKawaSugi = "HinokiKawaSugi";
        public const string HaiKaramatu = "HaiKaramatu";
        public const string Sugi = "Sugi";
        public const string SPFSugi = "SPFSugi";
        public const string ToyamaSugi = "ToyamaSugi";
        public const string SugiKari = "SugiKari";
        public const string SugiAtari = "SugiAtari";
        public const string MuroSugi = "MuroSugi";
        public const string Hinoki = "Hinoki";
        public const string HinokiAtari = "HinokiAtari";
        public const string HinokiKusare = "HinokiKusare";
        public const string HinokiNetsuhatsu = "HinokiNetsuhatsu";
        public const string HinokiAoato = "HinokiAoato";
        public const string Karamatu = "Karamatu";
        public const string KaramatuJigokuHa = "KaramatuJigokuHa";
        public const string KaramatuShibori = "KaramatuShibori";
        public const string Moumoutaichou = "Moumoutaichou";
        public const string Netsuhatsu = "Netsuhatsu";
        public const string Karamatsu = "Karamatsu";
        public const string KaramatsuJigokuHa = "KaramatsuJigokuHa";
        public const string KaramatsuShibori = "KaramatsuShibori";
        public const string Shibori = "Shibori";
        public const string IbibosuAoato = "IbibosuAoato";
        public const string ToyamaSugi2 = "ToyamaSugi2";
        public const string ToyamaSugi3 = "ToyamaSugi3";
        public const string ToyamaSugi4 = "ToyamaSugi4";
        public const string ToyamaSugi5 = "ToyamaSugi5";
        public const string Sugi38 = "Sugi38";
    }
}
