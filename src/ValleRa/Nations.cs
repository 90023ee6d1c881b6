/*
 * Maps nation identifiers to display names of air arms. NationEnum gives each country or service
 * an int by its position in the list, and aNationNames holds one string per member at that same
 * index. GetNationName is therefore a plain array lookup with the enum cast to int. The two lists
 * must stay in step: both have 163 entries, NA pairs with the first array element, and adding,
 * removing or reordering a member in one list without the other shifts every later name.
 */
namespace ValleRa
{
    /// <summary>
    /// Everything in this class is static or a nested type, so callers use Nations.NationEnum and
    /// Nations.GetNationName without creating an instance.
    /// </summary>
    public class Nations
    {
        /// <summary>
        /// The int base type is written out, and no member has an explicit value, so each member
        /// takes the previous value plus one, starting at 0. For example, NA is 0, USAF is 1, JAPAN
        /// is 27 and GERMANY_NEW is 162. Casting a member to int yields its index into
        /// aNationNames.
        /// </summary>
        public enum NationEnum : int
        {
            /// <summary>
            /// NA is 0, which is also the default value of any NationEnum field or variable left
            /// unassigned. Such a value therefore looks up the first array entry rather than any
            /// country.
            /// </summary>
            NA,
            /// <summary>
            /// USAF is 1, so GetNationName(NationEnum.USAF) returns aNationNames[1], "United States
            /// Air Force". The F-4D_75 record assigns this member to nationID.
            /// </summary>
            USAF,
            /// <summary>
            /// The _OLD suffix marks a separate member for an earlier name of the same service,
            /// with its own array slot. USAF_OLD gives "United States Army Air Forces", and
            /// IRAN_OLD gives "Imperial Iranian Air Force" while IRAN gives "Islamic Republic of
            /// Iran Air Force". No code here maps an old member to its current one; they are
            /// independent values.
            /// </summary>
            USAF_OLD,
            /// <summary>
            /// Services of one country get separate members: USN and USMC sit beside USAF. The same
            /// applies to the naval arms listed further down, such as ROYALNAVY, FRENCHNAVY,
            /// WGERMANNAVY and INDIANNAVY, so a member identifies a service rather than a country.
            /// </summary>
            USN,
            USMC,
            SOVIET,
            RAF,
            ROYALNAVY,
            /// <summary>
            /// WGERMANY, EGERMANY and GERMANY_NEW are three unrelated members with three names:
            /// "West German Luftwaffe", "East German Air Force" and "German Luftwaffe". Choosing
            /// among them is left to whoever assigns a nationID.
            /// </summary>
            WGERMANY,
            FRANCE,
            FRENCHNAVY,
            ITALY,
            CANADA,
            CANADA_OLD,
            GREECE,
            TURKEY,
            BELGIUM,
            POLAND,
            EGERMANY,
            CZECHOSLOVAKIA,
            CZECH_OLD,
            ROMANIA,
            YUGOSLAVIA,
            SWEDEN,
            FINLAND,
            CHINA,
            TAIWAN,
            /// <summary>
            /// JAPAN is 27. GetNationName(NationEnum.JAPAN) casts it to 27 and returns
            /// aNationNames[27], "Japan Air Self-Defense Force". The F-4EJ record uses this member.
            /// </summary>
            JAPAN,
            NVIETNAM,
            SVIETNAM,
            SKOREA,
            NKOREA,
            ISRAEL,
            EGYPT,
            EGYPT_OLD,
            SYRIA,
            IRAN,
            IRAN_OLD,
            IRAQ,
            IRAQ_OLD,
            LIBYA,
            LIBYA_OLD,
            PAKISTAN,
            INDIA,
            AUSTRALIA,
            NEWZEALAND,
            ARGENTINA,
            CUBA,
            /// <summary>
            /// Some countries have several numbered variants in a row. CUBA, CUBA_OLD59, CUBA_OLD55
            /// and CUBA_OLD map in that order to "Cuban Revolutionary Air Force", "Cuban Rebel Air
            /// Force", "Cuban Army Air Force" and "Cuban Army Aviation Corps". CAMBODIA_OLD89 and
            /// ZAIRE_OLD71 follow the same pattern, and the number is simply part of the
            /// identifier.
            /// </summary>
            CUBA_OLD59,
            CUBA_OLD55,
            CUBA_OLD,
            SPAIN,
            JORDAN,
            NETHERLANDS,
            NORWAY,
            DENMARK,
            AFGHANISTAN,
            BRAZIL,
            THAILAND,
            SAUDIARABIA,
            KUWAIT,
            INDONESIA,
            /// <summary>
            /// Members are not grouped by country. WGERMANNAVY sits after INDONESIA rather than
            /// next to WGERMANY, and YEMEN comes long after NYEMEN and SYEMEN. Find a member's
            /// array slot by counting its position, not by looking near related names.
            /// </summary>
            WGERMANNAVY,
            AUSTRALIANNAVY,
            ARGENTINENAVY,
            AUSTRIA,
            SWISS,
            BULGARIA,
            HUNGARY,
            MALAYSIA,
            SINGAPORE,
            SOUTHAFRICA,
            ANGOLA,
            RHODESIA,
            LEBANON,
            ETHIOPIA,
            SOMALIA,
            CHAD,
            NYEMEN,
            SYEMEN,
            OMAN,
            OMAN_OLD,
            PHILIPPINES,
            PORTUGAL,
            ALGERIA,
            NIGERIA,
            ERITREA,
            UKRAINE,
            GEORGIA,
            AZERBAIJAN,
            MOLDOVA,
            ARMENIA,
            ALBANIA,
            COLOMBIA,
            ECUADOR,
            PERU,
            VENEZUELA,
            BOLIVIA,
            CHILE,
            PARAGUAY,
            URUGUAY,
            ELSALVADOR,
            GUATEMALA,
            HONDURAS,
            MEXICO,
            NICARAGUA,
            BRAZILIANNAVY,
            MOROCCO,
            BOTSWANA,
            SUDAN,
            TUNISIA,
            MOZAMBIQUE,
            BAHRAIN,
            QATAR,
            UAE,
            SRILANKA,
            BANGLADESH,
            CAMBODIA,
            CAMBODIA_OLD89,
            CAMBODIA_OLD,
            BURMA,
            CROATIA,
            MACEDONIA,
            SLOVAKIA,
            SLOVENIA,
            KAZAKHSTAN,
            ESTONIA,
            LATVIA,
            LITHUANIA,
            INDIANNAVY,
            SPAINISHNAVY,
            ITALIANNAVY,
            THAINAVY,
            NETHERLANDSNAVY,
            SERBIA,
            TURKMENISTAN,
            UZBEKISTAN,
            LAOS,
            LAOS_OLD,
            MONGOLIA,
            BURKINAFASO,
            CAMEROON,
            CONGO,
            GABON,
            GHANA,
            GUINEA,
            GUINEABISSAU,
            IVORYCOAST,
            KENYA,
            MADAGASCAR,
            MALI,
            TANZANIA,
            TOGO,
            UGANDA,
            ZAIRE,
            ZAIRE_OLD71,
            ZAIRE_OLD,
            ZAMBIA,
            ZIMBABWE,
            DOMINICANREPUBLIC,
            YEMEN,
            /// <summary>
            /// RUSSIA_NEW and GERMANY_NEW are at the end of the list. Appending a member there
            /// leaves every existing int value unchanged, and its name goes at the end of the
            /// array. Inserting in the middle renumbers all following members, so the matching name
            /// must be inserted at the same index. For example, a member inserted before JAPAN
            /// makes JAPAN 28, and a name missing at index 27 would make GetNationName(JAPAN)
            /// return the name that used to belong to TAIWAN's slot successor.
            /// </summary>
            RUSSIA_NEW,
            /// <summary>
            /// GERMANY_NEW is 162, the highest value, and its name is the last array element. With
            /// 163 entries, every int from 0 to 162 is a valid index.
            /// </summary>
            GERMANY_NEW
        } ;

        /// <summary>
        /// Each entry's trailing comment names the member whose index it occupies, and those
        /// comments are the only link between the two lists. The compiler does not check that the
        /// array matches the enum. Add a member without a name, and looking up the new last member
        /// throws IndexOutOfRangeException. The field is public and not readonly, so any code can
        /// replace the array or one of its entries, and GetNationName reads whatever it holds at
        /// each call.
        /// </summary>
        public static string[] aNationNames = new string[] {
                                                        string.Empty,
                                                        "United States Air Force", //USAF
                                                        "United States Army Air Forces", //USAF_OLD
                                                        "United States Navy", //USN
                                                        "United States Marine Corps", //USMC
                                                        "Soviet Air Force", //SOVIET
                                                        "Royal Air Force", //RAF
                                                        "Royal Navy Fleet Air Arm", //ROYALNAVY
                                                        "West German Luftwaffe", //WGERMANY
                                                        "French Armée de l'Air", //FRANCE
                                                        "French Aéronautique Navale", //FRENCHNAVY
                                                        "Italian Air Force", //ITALY
                                                        "Canadian Armed Forces", //CANADA
                                                        "Royal Canadian Air Force", //CANADA_OLD
                                                        "Greek Hellenic Air Force", //GREECE
                                                        "Turkish Air Force", //TURKEY
                                                        "Belgian Air Force", //BELGIUM
                                                        "Polish Air Force", //POLAND
                                                        "East German Air Force", //EGERMANY
                                                        "Czech Air Force", //CZECHOSLOVAKIA
                                                        "Czechoslovak Air Force",//CZECH_OLD
                                                        "Romanian Air Force", //ROMANIA
                                                        "Yugoslav Air Force", //YUGOSLAVIA
                                                        "Swedish Flygvapnet", //SWEDEN
                                                        "Finnish Air Force", //FINLAND
                                                        "Chinese People's Liberation Army Air Force", //CHINA
                                                        "Republic of China Air Force", //TAIWAN
                                                        "Japan Air Self-Defense Force", //JAPAN
                                                        "Vietnam People's Air Force", //NVIETNAM
                                                        "South Vietnamese Air Force", //SVIETNAM
                                                        "Republic of Korea Air Force", //SKOREA
                                                        "North Korea People's Air Force", //NKOREA
                                                        "Israel Defense Force/Air Force", //ISRAEL
                                                        "Egyptian Air Force", //EGYPT
                                                        "Royal Egyptian Air Force", //EGYPT_OLD
                                                        "Syrian Air Force", //SYRIA
                                                        "Islamic Republic of Iran Air Force", //IRAN
                                                        "Imperial Iranian Air Force", //IRAN_OLD
                                                        "Iraqi Air Force", //IRAQ
                                                        "Royal Iraqi Air Force", //IRAQ_OLD
                                                        "Libyan Arab Air Force", //LIBYA
                                                        "Royal Libyan Air Force", //LIBYA_OLD
                                                        "Pakistan Air Force", //PAKISTAN
                                                        "Indian Air Force", //INDIA
                                                        "Royal Australian Air Force", //AUSTRALIA
                                                        "Royal New Zealand Air Force", //NEWZEALAND
                                                        "Argentine Air Force", //ARGENTINA
                                                        "Cuban Revolutionary Air Force", //CUBA
                                                        "Cuban Rebel Air Force", //CUBA_OLD59
                                                        "Cuban Army Air Force", //CUBA_OLD55
                                                        "Cuban Army Aviation Corps", //CUBA_OLD
                                                        "Spanish Air Force", //SPAIN
                                                        "Royal Jordanian Air Force", //JORDAN
                                                        "Royal Netherlands Air Force", //NETHERLANDS
                                                        "Royal Norwegian Air Force", //NORWAY
                                                        "Royal Danish Air Force", //DENMARK
                                                        "Afghan Air Force", //AFGHANISTAN
                                                        "Brazilian Air Force", //BRAZIL
                                                        "Royal Thai Air Force", //THAILAND
                                                        "Royal Saudi Air Force", //SAUDIARABIA
                                                        "Kuwait Air Force", //KUWAIT
                                                        "Indonesian Air Force", //INDONESIA
                                                        "German Marinefliger", //WGERMANNAVY
                                                        "Royal Australian Navy Fleet Air Arm", //AUSTRALIANNAVY
                                                        "Argentine Naval Aviation", //ARGENTINENAVY
                                                        "Austrian Air Force", //AUSTRIA
                                                        "Swiss Air Force", //SWISS
                                                        "Bulgarian Air Force", //BULGARIA
                                                        "Hungarian Air Force", //HUNGARY
                                                        "Royal Malaysian Air Force", //MALAYSIA
                                                        "Republic of Singapore Air Force", //SINGAPORE
                                                        "South African Air Force", //SOUTHAFRICA
                                                        "Angolan Air Force", //ANGOLA
                                                        "Royal Rhodesian Air Force", //RHODESIA
                                                        "Lebanese Air Force", //LEBANON
                                                        "Imperial Ethiopian Air Force", //ETHIOPIA
                                                        "Somali Air Corps", //SOMALIA
                                                        "Chad Air Force", //CHAD
                                                        "Yemen Arab Republic Air Force", //NYEMEN
                                                        "South Yemen Air Force", //SYEMEN
                                                        "Royal Air Force of Oman", //OMAN
                                                        "Sultan of Oman's Air Force", //OMAN_OLD
                                                        "Philippine Air Force", //PHILIPPINES
                                                        "Portuguese Air Force", //PORTUGAL
                                                        "Algerian Air Force", //ALGERIA
                                                        "Nigerian Air Force", //NIGERIA
                                                        "Eritrean Air Force", //ERITREA
                                                        "Ukrainian Air Force", //UKRAINE
                                                        "Georgian Air Force", //GEORGIA
                                                        "Azerbaijan Air Force", //AZERBAIJAN
                                                        "Moldovan Air Force", //MOLDOVA
                                                        "Armenian Air Force", //ARMENIA
                                                        "Albanian Air Force", //ALBANIA
                                                        "Colombian Air Force", //COLOMBIA
                                                        "Ecuadorian Air Force", //ECUADOR
                                                        "Peruvian Air Force", //PERU
                                                        "Venezuelan Air Force", //VENEZUELA
                                                        "Bolivian Air Force", //BOLIVIA
                                                        "Chilean Air Force", //CHILE
                                                        "Paraguayan Air Force", //PARAGUAY
                                                        "Uruguayan Air Force", //URUGUAY
                                                        "El Salvador Air Force", //ELSALVADOR
                                                        "Guatemalan Air Force", //GUATEMALA
                                                        "Honduran Air Force", //HONDURAS
                                                        "Mexican Air Force", //MEXICO
                                                        "Nicaraguan Air Force", //NICARAGUA
                                                        "Brazilian Naval Aviation", //BRAZILIANNAVY
                                                        "Royal Moroccan Air Force", //MOROCCO
                                                        "Botswana Defence Force Air Wing", //BOTSWANA
                                                        "Sudanese Air Force", //SUDAN
                                                        "Tunisian Air Force", //TUNISIA
                                                        "Mozambique Air Force", //MOZAMBIQUE
                                                        "Bahrain Amiri Air Force", //BAHRAIN
                                                        "Qatar Emiri Air Force", //QATAR
                                                        "United Arab Emirates Air Force", //UAE
                                                        "Sri Lanka Air Force ", //SRILANKA
                                                        "Bangladesh Air Force", //BANGLADESH
                                                        "Royal Cambodian Air Force", //CAMBODIA
                                                        "Cambodian People's Air Force", //CAMBODIA_OLD89
                                                        "Cambodian Air Force", //CAMBODIA_OLD
                                                        "Burmese Air Force", //BURMA
                                                        "Croatian Air Force and Defense", //CROATIA
                                                        "Macedonian Air Force", //MACEDONIA
                                                        "Slovak Air Force", //SLOVAKIA
                                                        "Slovenian Air Force", //SLOVENIA
                                                        "Kazakhstan Air and Air Defense Forces", //KAZAKHSTAN
                                                        "Estonian Air Force", //ESTONIA
                                                        "Latvian Air Force", //LATVIA
                                                        "Lithuanian Air Force", //LITHUANIA
                                                        "Indian Naval Air Arm", //INDIANNAVY
                                                        "Spanish Navy Air Arm", //SPAINISHNAVY
                                                        "Italian Naval Aviation", //ITALIANNAVY
                                                        "Royal Thai Naval Air Division", //THAINAVY
                                                        "Royal Netherlands Naval Air Service", //NETHERLANDSNAVY
                                                        "Serbian Air Force and Air Defense", //SERBIA
                                                        "Turkmenistan Air Force", //TURKMENISTAN
                                                        "Uzbek Air Force", //UZBEKISTAN
                                                        "Lao People's Liberation Army Air Force", //LAOS
                                                        "Royal Lao Air Force", //LAOS_OLD
                                                        "Mongolian People's Air Force", //MONGOLIA
                                                        "Burkina Faso Air Force", //BURKINAFASO
                                                        "Cameroon Air Force", //CAMEROON
                                                        "Congolese Air Force", //CONGO
                                                        "Gabonese Air Force", //GABON
                                                        "Ghana Air Force", //GHANA
                                                        "Guinea Air Force", //GUINEA
                                                        "Guinea-Bissau Air Force", //GUINEABISSAU
                                                        "Ivory Coast Air Force", //IVORYCOAST
                                                        "Kenya Air Force", //KENYA
                                                        "Malagasy Air Force", //MADAGASCAR
                                                        "Mali Air Force", //MALI
                                                        "Tanzanian People's Defence Force Air Wing", //TANZANIA
                                                        "Togolese Air Force", //TOGO
                                                        "Ugandan Army Air Force", //UGANDA
                                                        "Democratic Republic of the Congo Air Force", //ZAIRE
                                                        "Zaire Air Force", //ZAIRE_OLD71
                                                        "Democratic Republic of the Congo Air Force", //ZAIRE_OLD
                                                        "Zambian Air Force", //ZAMBIA
                                                        "Air Force of Zimbabwe", //ZIMBABWE
                                                        "Dominican Air Force", //DOMINICANREPUBLIC
                                                        "Yemeni Air Force", //YEMEN
                                                        "Russian Air Force", //RUSSIA_NEW
                                                        "German Luftwaffe" }; //GERMANY_NEW
        /// <summary>
        /// There is no range check. A cast such as (NationEnum)200 or (NationEnum)(-1) is legal,
        /// but passing it here indexes outside 0 to 162 and throws IndexOutOfRangeException.
        /// </summary>
        public static string GetNationName(NationEnum NationID)
        {
            // For example, RAF casts to 6, and aNationNames[6] is "Royal Air Force".
            return aNationNames[(int)NationID];
        }
    }
}
