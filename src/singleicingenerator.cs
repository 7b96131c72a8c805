/*
 * Hands out one word per call, either a random pick from one of six fixed word lists or the next
 * word of one of three lyric arrays read in order. GetRandomWord chooses the source: ax.text picks
 * the English or Turkish branch; English difficulty comes from the PlayerPrefs key "zorluksingle",
 * while Turkish difficulty comes from zorlukicin.text, and any other zorlukicin.text value is
 * passed to sarkical as a song key. The picked word is stored in cx and returned, so cx is the
 * state both methods share. Song position lives in artan, which Start sets to -1 so that the first
 * song call reads index 0; each later call moves one word forward.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity component with no per-frame work; words change only when GetRandomWord or sarkical is
/// invoked, and nothing inside this class invokes either, so the caller sets the pace.
/// </summary>
public class singleicingenerator : MonoBehaviour
{
    /// <summary>
    /// Not read or written by any code in this class.
    /// </summary>
    public Text textd;
    /// <summary>
    /// Not read or written by any code in this class.
    /// </summary>
    public string sx;
    /// <summary>
    /// Index of the song word most recently served, with -1 meaning none yet. One counter is shared
    /// by all three songs and only Start resets it, so switching songs mid-way continues from the
    /// same index. For example, after ten words of "faded", artan is 9 and the next "shapeofyou"
    /// call reads shapeofyou[10].
    /// </summary>
    public int artan;
    /// <summary>
    /// Only the exact, case-sensitive texts "ax" and "ac" are acted on; with any other text,
    /// GetRandomWord changes nothing and returns the previous cx.
    /// </summary>
    public Text ax;// ingilizce, türkçe ve şarkı seçeneği
    /// <summary>
    /// In the Turkish branch, "easy", "normal" and "zor" select a list, and any other text is
    /// treated as a song key for sarkical.
    /// </summary>
    public Text zorlukicin;
    /// <summary>
    /// Receives the stop index of whichever song is played first (178, 672 or 364). Because the
    /// flag in sayıicinx is never lowered, a later switch to another song leaves this value
    /// unchanged. No code in this class reads it.
    /// </summary>
    public int sayixicin;
    /// <summary>
    /// Acts as a once-only flag for setting sayixicin. Start sets it to 0 and the first song call
    /// raises it to 1; no code sets it back.
    /// </summary>
    public int sayıicinx;
    //wordListSarkı
    static string[] faded = new string[]
    {
    "you", "were", "the", "shadow", "to", "my", "light", "did", "you", "feel", "us", "another", "start", "you", "fade", "away", "afraid",
    "our", "aim", "is", "out", "of", "sight", "wanna", "see", "us", "alive", "where", "are", "you", "now", "where", "are", "you", "now",
    "where", "are", "you", "now", "was", "it", "all", "in", "my", "fantasy", "where", "are", "you", "now", "were", "you", "only",
    "imaginary", "where", "are", "you", "now", "atlantis", "under", "the", "sea", "under", "the", "sea", "where", "are", "you", "now",
    "another", "dream", "the", "monsters", "running", "wild", "inside", "of", "me", "im", "faded", "im", "faded", "so", "lost", "im",
    "faded", "im", "faded", "so", "lost", "im", "faded", "these", "shallow", "waters", "never", "met", "what", "i", "needed", "im",
    "letting", "go", "a", "deeper", "dive", "eternal", "silence", "of", "the", "sea", "im", "breathing", "alive", "where", "are", "you",
    "now", "where", "are", "you", "now", "under", "the", "bright", "but", "faded", "lights", "you", "set", "my", "heart", "on", "fire",
    "where", "are", "you", "now", "where", "are", "you", "now", "where", "are", "you", "now", "atlantis", "under", "the", "sea", "under",
    "the", "sea", "where", "are", "you", "now", "another", "dream", "the", "monsters", "running", "wild", "inside", "of", "me", "im",
    "faded", "im", "faded", "so", "lost", "im", "faded", "im", "faded", "so", "lost", "im", "faded"
    };
    /// <summary>
    /// Lyric words read strictly in order by sarkical, one per call, from index 0 up to index 672.
    /// </summary>
    static string[] shapeofyou = new string[]
    {
    "the", "club", "isnt", "the", "best", "place", "to", "find", "a", "lover", "so", "the", "bar", "is", "where", "i", "go", "me", "and",
    "my", "friends", "at", "the", "table", "doing", "shots", "drinking", "fast", "and", "then", "we", "talk", "slow", "come", "over",
    "and", "start", "up", "a", "conversation", "with", "just", "me", "and", "trust", "me", "ill", "give", "it", "a", "chance", "now",
    "take", "my", "hand", "stop", "put", "van", "the", "man", "on", "the", "jukebox", "and", "then", "we", "start", "to", "dance", "and",
    "now", "im", "singing", "like", "girl", "you", "know", "i", "want", "your", "love", "your", "love", "was", "handmade", "for", "somebody",
    "like", "me", "come", "on", "now", "follow", "my", "lead", "i", "may", "be", "crazy", "dont", "mind", "me", "say", "boy", "lets", "not",
    "talk", "too", "much", "grab", "on", "my", "waist", "and", "put", "that", "body", "on", "me", "come", "on", "now", "follow", "my", "lead",
    "come", "come", "on", "now", "follow", "my", "lead", "im", "in", "love", "with", "the", "shape", "of", "you", "we", "push", "and", "pull",
    "like", "a", "magnet", "do", "although", "my", "heart", "is", "falling", "too", "im", "in", "love", "with", "your", "body", "and", "last",
    "night", "you", "were", "in", "my", "room", "and", "now", "my", "bedsheets", "smell", "like", "you", "every", "day", "discovering",
    "something", "brand", "new", "im", "in", "love", "with", "your", "body", "oh", "i", "oh", "i", "oh", "i", "oh", "i", "im", "in", "love",
    "with", "your", "body", "oh", "i", "oh", "i", "oh", "i", "oh", "i", "im", "in", "love", "with", "your", "body", "oh", "i", "oh", "i",
    "oh", "i", "oh", "i", "im", "in", "love", "with", "your", "body", "every", "day", "discovering", "something", "brand", "new", "im", "in",
    "love", "with", "the", "shape", "of", "you", "one", "week", "in", "we", "let", "the", "story", "begin", "were", "going", "out", "on", "our",
    "first", "date", "you", "and", "me", "are", "thrifty", "so", "go", "all", "you", "can", "eat", "fill", "up", "your", "bag", "and", "i",
    "fill", "up", "a", "plate", "we", "talk", "for", "hours", "and", "hours", "about", "the", "sweet", "and", "the", "sour", "and",
    "how", "your", "family", "is", "doing", "okay", "leave", "and", "get", "in", "a", "taxi", "then", "kiss", "in", "the", "backseat",
    "tell", "the", "driver", "make", "the", "radio", "play", "and", "im", "singing", "like", "girl", "you", "know", "i", "want", "your",
    "love", "your", "love", "was", "handmade", "for", "somebody", "like", "me", "come", "on", "now", "follow", "my", "lead", "i", "may",
    "be", "crazy", "dont", "mind", "me", "say", "boy", "lets", "not", "talk", "too", "much", "grab", "on", "my", "waist", "and", "put",
    "that", "body", "on", "me", "come", "on", "now", "follow", "my", "lead", "come", "come", "on", "now", "follow", "my", "lead", "im",
    "in", "love", "with", "the", "shape", "of", "you", "we", "push", "and", "pull", "like", "a", "magnet", "do", "although", "my",
    "heart", "is", "falling", "too", "im", "in", "love", "with", "your", "body", "and", "last", "night", "you", "were", "in", "my", "room",
    "and", "now", "my", "bedsheets", "smell", "like", "you", "every", "day", "discovering", "something", "brand", "new", "im", "in", "love",
    "with", "your", "body", "oh", "i", "oh", "i", "oh", "i", "oh", "i", "im", "in", "love", "with", "your", "body", "oh", "i", "oh", "i",
    "oh", "i", "oh", "i", "im", "in", "love", "with", "your", "body", "oh", "i", "oh", "i", "oh", "i", "oh", "i", "im", "in", "love", "with",
    "your", "body", "every", "day", "discovering", "something", "brand", "new", "im", "in", "love", "with", "the", "shape", "of", "you", "come",
    "on", "be", "my", "baby", "come", "on", "come", "on", "be", "my", "baby", "come", "on", "come", "on", "be", "my", "baby", "come",
    "on", "come", "on", "be", "my", "baby", "come", "on", "come", "on", "be", "my", "baby", "come", "on", "come", "on", "be", "my", "baby",
    "come", "on", "come", "on", "be", "my", "baby", "come", "on", "come", "on", "be", "my", "baby", "come", "on", "im", "in", "love", "with",
    "the", "shape", "of", "you", "we", "push", "and", "pull", "like", "a", "magnet", "do", "although", "my", "heart", "is", "falling", "too",
    "im", "in", "love", "with", "your", "body", "last", "night", "you", "were", "in", "my", "room", "and", "now", "my", "bedsheets", "smell",
    "like", "you", "every", "day", "discovering", "something", "brand", "new", "im", "in", "love", "with", "your", "body", "come", "on", "be",
    "my", "baby", "come", "on", "come", "on", "be", "my", "baby", "come", "on", "im", "in", "love", "with", "your", "body", "come", "on",
    "be", "my", "baby", "come", "on", "come", "on", "be", "my", "baby", "come", "on", "im", "in", "love", "with", "your", "body", "come",
    "on", "be", "my", "baby", "come", "on", "come", "on", "be", "my", "baby", "come", "on", "im", "in", "love", "with", "your", "body",
    "every", "day", "discovering", "something", "brand", "new", "im", "in", "love", "with", "the", "shape", "of", "you"
    };
    /// <summary>
    /// Lyric words read strictly in order by sarkical, one per call, from index 0 up to index 364.
    /// </summary>
    static string[] justinbiebersorry = new string[]
    {
    "you", "gotta", "go", "and", "get", "angry", "at", "all", "of", "my", "honesty", "you", "know", "i", "try", "but", "i", "dont",
    "do", "too", "well", "with", "apologies", "i", "hope", "i", "dont", "run", "out", "of", "time", "could", "someone", "call",
    "a", "referee", "cause", "i", "just", "need", "one", "more", "shot", "at", "forgiveness", "i", "know", "you", "know",
    "that", "i", "made", "those", "mistakes", "maybe", "once", "or", "twice", "by", "once", "or", "twice", "i", "mean",
    "maybe", "a", "couple", "of", "hundred", "times", "so", "let", "me", "oh", "let", "me", "redeem", "oh", "redeem",
    "oh", "myself", "tonight", "cause", "i", "just", "need", "one", "more", "shot", "at", "second", "chances", "yeah",
    "is", "it", "too", "late", "now", "to", "say", "sorry", "cause", "im", "missing", "more", "than", "just", "your", "body",
    "oh", "is", "it", "too", "late", "now", "to", "say", "sorry", "yeah", "i", "know", "that", "i", "let", "you", "down", "is",
    "it", "too", "late", "to", "say", "im", "sorry", "now", "ooh", "ooh", "im", "sorry", "yeah", "ooh", "ooh", "sorry",
    "yeah", "ooh", "ooh", "sorry", "yeah", "i", "know", "that", "i", "let", "you", "down", "is", "it", "too", "late",
    "to", "say", "im", "sorry", "now", "ooh", "ooh", "i", "will", "take", "every", "single", "piece", "of", "the",
    "blame", "if", "you", "want", "me", "to", "but", "you", "know", "that", "there", "is", "no", "innocent",
    "one", "in", "this", "game", "for", "two", "i", "will", "go", "i", "will", "go", "and", "then", "you",
    "go", "you", "go", "out", "and", "spi", "will", "the", "truth", "can", "we", "both", "say", "the", "words",
    "and", "forget", "this", "yeah", "is", "it", "too", "late", "now", "to", "say", "sorry", "cause", "im",
    "missing", "more", "than", "just", "your", "body", "oh", "is", "it", "too", "late", "now", "to", "say",
    "sorry", "yeah", "i", "know", "that", "i", "let", "you", "down", "is", "it", "too", "late", "to", "say",
    "im", "sorry", "now", "im", "not", "just", "trying", "to", "get", "you", "back", "on", "me", "cause", "im",
    "missing", "more", "than", "just", "your", "body", "is", "it", "too", "late", "now", "to", "say", "sorry",
    "yeah", "i", "know", "that", "i", "let", "you", "down", "is", "it", "too", "late", "to", "say", "im", "sorry",
    "now", "ooh", "ooh", "im", "sorry", "yeah", "ooh", "ooh", "sorry", "yeah", "ooh", "ooh", "sorry", "yeah", "i",
    "know", "that", "i", "let", "you", "down", "is", "it", "too", "late", "to", "say", "im", "sorry", "now", "ooh",
    "ooh", "im", "sorry", "yeah", "ooh", "ooh", "sorry", "yeah", "ooh", "ooh", "sorry", "yeah", "i", "know", "that",
    "i", "let", "you", "down", "is", "it", "too", "late", "to", "say", "im", "sorry", "now"
    };
    // wordListZorlukSeviye
    static string[] wordListturkisheasy = new[]{
    "çay", "kas", "bar", "his", "kur", "küf", "küp", "lif", "küs", "kör", "köz", "kil", "sil",
    "sur", "suç", "sis", "sol", "sağ", "tüp", "yak", "yağ", "yaz", "vay", "yön", "yuğ", "tür",
    "süs", "üst", "alt", "put", "fön", "han", "ant", "dil", "din", "caz", "cem", "dem", "çok",
    "dar", "çiğ", "bor", "çak", "çal", "boğ", "cüz", "acun", "aruz", "avuç", "avlu", "ayak",
    "atlı", "atom", "aval", "ayır", "azar", "azra", "azim", "akça", "akçe", "dadı", "dans",
    "darı", "dana", "dede", "dedi", "ders", "deri", "dere", "darp", "dart", "deve", "dudu",
    "efor", "duyu", "dini", "doku", "doğu", "dizi", "darı", "elçi", "eğri", "erik", "ecel",
    "elif", "esin", "asya", "elma", "etçi", "film", "foto", "genç", "golf", "gasp", "füze",
    "füme", "inek", "için", "ışık", "ışıl", "ikon", "insan", "kaça", "kafa", "kafe", "kalp",
    "kıyı", "kişi", "kutu", "küf", "lens", "mayo", "mert", "midi", "mide", "nene", "okul",
    "omuz", "olay", "oldu", "sıvı", "şaşı", "tadı", "taht", "yaka", "zırh", "zevk", "zeki",
    "yazı", "yaya", "veli", "uyku", "uygu", "uyuz", "uyak", "türk", "üvey", "şişe", "tepe",
    "tema", "tank", "uçak"
};// türkçe
    /// <summary>
    /// Turkish list used when zorlukicin.text is "normal". Mostly five- and six-letter lowercase
    /// words containing Turkish letters such as ç, ş and ı, so comparisons against typed input must
    /// keep those characters intact.
    /// </summary>
    static string[] wordListturkishnormal = new[] {
     "açgöz", "adana", "acaba", "acele", "ahsap", "ahbap", "ahmak", "ahlak", "akort",
     "alarm", "alkan", "alken", "aleni", "albay", "alkol", "alçak", "amigo", "ampul",
     "anane", "angut", "anten", "anime", "anket", "apaçi", "anons", "anmak", "anlam",
     "arena", "arazi", "arama", "arşiv", "ansız", "asker", "asmak", "aşıcı", "atlas",
     "atari", "aşılı", "aşırı", "aşmak", "atama", "avans", "atmak", "atlet", "aynen",
     "aydın", "aygıt", "aylık", "ayrık", "ayran", "abajur", "abaküs", "acayip",
     "ablacı", "abdest", "acımak", "açılış", "açelya", "adamak", "adalar", "açılım",
     "adliye", "aferin", "afişçi", "afiyet", "ailece", "ajanda", "afacan", "akasya",
     "aklama", "akyazı", "alerji", "arınma", "azimli", "bacak", "bagaj", "balcı", "bakır",
     "balta", "banka", "balon", "ballı", "baraj", "banyo", "baskı", "batur", "bekar",
     "belki", "belli", "beter", "berat", "çeşme", "bıçak", "böcek", "börek", "bulma",
     "bugün", "burak", "dürüm", "yüzük", "cadde", "ceket", "cevap", "ceviz", "ceset",
     "cepçi", "cimri", "cinci", "ciğer", "dergi", "değme", "defol", "dekor", "değer",
     "davet", "davul", "derin", "deniz", "deney", "demli", "döngü", "döner", "düğüm",
     "eleme", "elmas", "emzik", "ensar", "emmek", "emlak", "eylül", "evlat", "ezmek",
     "evsiz", "ezber", "dolap", "değnek", "davacı", "dansçı", "dansöz"
 };// türkçe 
    /// <summary>
    /// Turkish list used when zorlukicin.text is "zor". It holds longer derived words, up to
    /// "sinirlendirmek" and "delikanlılık", all lowercase.
    /// </summary>
    static string[] wordListturkishzor = new[] {
    "daralmak", "davetiye", "değerli", "dedirtme", "değişken", "delinmek", "delikanlılık",
    "dehşetli", "demlemek", "demokrat", "demlenme", "dengelik", "dışlanma", "oturmak",
    "kızdırmak", "sinirlendirmek", "duyurmak", "dayanıksız", "dalgalanma", "değirmenci",
    "demirlemek", "denizcilik", "havacılık", "destekleme", "devredilme", "devamsızlık",
    "dershaneci", "dilimleme", "diyetisyen", "açıklayıcı", "adlandırma", "ağartılmak",
    "akortlamak", "ahlaksızca", "ağrısızlık", "alkışlatma", "alkışlamak", "arsızlaşma",
    "yaratıcılık", "aşağılanma", "ayrıntısız", "elektrikli", "eleştirmek", "engelleme",
    "emniyetsiz", "esmerleşme", "evcilleşme", "zamanlamak", "zarflamak", "zehirlenme",
    "zekasızlık", "zeytinyağı", "gazozculuk", "genelleşme", "genişlemek", "gereksinim",
    "gıdıklamak", "gıdıklanma", "gıcıklaşma", "görüştürme", "gözetlemek", "gelincik",
    "fırçalamak", "fırınlatma", "kodlamak", "fikirleşme", "radyoculuk", "reddedilme",
    "resimlemek", "rüzgarlama", "robotlaşma", "ısmarlamak", "inandırmak", "irrasyonel",
    "isyancılık"
};// türkçe 
    /// <summary>
    /// English list used when PlayerPrefs "zorluksingle" is "easy". Words are three or four letters
    /// and start with a capital, unlike the Turkish and song words, which are lowercase.
    /// </summary>
    static string[] wordListeasy = new string[] {
    "Hay", "Fee", "Jam", "Sun", "Row", "Dip", "Win", "Beg", "Dry", "Cow", "Ant",
    "Pat", "Hot", "Cut", "Sea", "Cup", "Mug", "Tax", "Fur", "Sum", "Spy", "Fat", "Eat", "Fit", "Sin", "Pie",
    "Sip", "Hen", "Day", "Joy", "Air", "Sit", "Get", "Mud", "Ton", "Lid", "Fax", "Oak", "Man", "Pen", "Cap",
    "Nut", "Top", "Run", "Art", "Put", "Fox", "Jaw", "Gas", "Key", "New", "Lot", "Ask", "Low", "Bin", "Bag",
    "Nun", "Owl", "Die", "See", "Tap", "Pin", "Kit", "Van", "Pit", "Shy", "Fan", "End", "Gem", "Dog", "Due",
    "Old", "Flu", "Jet", "Egg", "Buy", "Leg", "Hip", "Eye", "Sow", "Add", "Arm", "Use", "Map", "Hit", "Bee",
    "Vat", "Car", "Hell", "Fuss", "Fare", "Maid", "Loss", "Dark", "Ball", "Tank", "Fail", "Coup", "Fish", "Plug",
    "Shop","Glow","Mood","Copy","Meal","Tent","Pier","Tail","Stab","Firm","Gold","Pour","Soil","Duty","Case","Cave","Flag","East",
"Warm","Move","Rush","Chop","Frog","Toss","Seed","Hide","Mist","Raid","Bind","Head","Army","Push","Knee","Real","Golf","Unit","Mill",
"Orgy","Cast","Bold","Silk","Halt","Wolf","Slot","Cord","Self","Scan","Name","Oven","Film","Word","Bare","Pray","Lift","Item","Rage",
"Draw","Fast","Long","Pole","Sofa","Wear","List","Clay","Good","Bite","Pick","Rung","Skip","Fire","Moon","Desk","Slow","Warn","Nest",
"Boot","Beat","Chin","Swim","Bald","Rice","Keep","Debt","Feed","Bank","Lamp","Shed","Swop"};
    /// <summary>
    /// English list used for "normal". It holds capitalised words of mostly five to seven letters.
    /// </summary>
    static string[] wordListnormal = new[] {
    "Upset", "Woman", "Doubt", "Crack", "Light", "Waist", "Arise", "Range", "Urine", "Slump", "Jewel", "Stage", "Brave", "Value",
    "Ankle", "Sting", "Means", "Cater", "Tough", "Tired", "Honor", "Straw", "Snail", "Knock", "Cable", "Salad", "Loose", "Amber",
    "Worth", "Award", "Bride", "Split", "Ditch", "Rider", "State", "Fight", "Carry", "Plane", "Dirty", "Index", "Shark", "Carve",
    "Print", "Horse", "Stand", "Quest", "Guilt", "Still", "Tower", "Minor", "Elbow", "Grant", "Yearn", "Trunk", "Delay", "Swarm",
    "Tense", "Pause", "Shock", "Troop", "Ample", "Learn", "Creed", "Court", "Paper", "Crude", "Thumb", "Fleet", "Debut", "Cower",
    "Merit", "Charm", "Habit", "Slime", "Elect", "Hobby", "Major", "Guide", "Pluck", "Equal", "Enemy", "Model", "Tight", "Steel",
    "Groan", "Issue", "Glide", "Study", "Fruit", "Spill", "Cruel", "Belly", "Sharp", "Cream", "Style", "Flock", "Brand", "Enjoy",
    "Party", "Favor", "Subway", "Rotten", "Formal", "Belief", "Island", "Summit", "Honest", "Import", "Public", "Annual", "Remark",
    "Secure", "Reveal", "Polish", "Tactic", "Racism", "Offset", "Preach", "Foster", "Guitar", "Family", "Lounge", "Remedy", "Church",
    "Manner", "Hammer", "Modest", "Remind", "Strain", "Behead", "Please", "Divide", "Freeze", "Topple", "Margin", "Bishop", "Leader",
    "Appear", "Shorts", "Exotic", "Height", "Galaxy", "Locate", "Inside", "Tumour", "Excuse", "Detail", "Deport", "Relief", "Candle",
    "Cherry", "Format", "Stress", "Record", "Finger", "Embryo", "Credit", "Flavor", "Coffee", "Redeem", "Supply", "Moving", "Series",
    "Sunday", "Prayer", "Banana", "Carrot", "Basket", "Poison", "Clinic", "Camera", "Bubble", "Horror", "Dollar", "Course", "Viable",
    "Manual", "Depart", "Ticket", "Virtue", "Rabbit", "Bucket", "Mutual", "Exempt", "Avenue", "Patent", "Thesis", "Option", "Number",
    "Square", "Retire", "Weapon", "Forget", "Kettle", "Parade", "Letter", "Advice", "Affair", "Escape", "Spirit", "Seminar", "Storage",
    "Outline", "Parking", "Outside", "Apology", "Monster", "Insight", "Neglect", "Collect", "Freight", "Picture", "Purpose", "Account",
    "Whisper", "Execute", "Reserve", "History", "Fantasy", "Bathtub", "Meeting", "Glasses", "Improve", "Release", "Urgency", "Reactor",
    "Meaning", "Victory", "Texture", "Fixture", "Clarify", "Breathe", "Testify", "Dictate", "Capture", "Deposit", "Initial", "Habitat",
    "Cabinet", "Impress", "Context", "Cluster", "Primary", "Voucher", "Miracle", "Clothes", "Distant", "Limited", "Digital", "Horizon",
    "Swallow", "Realize", "Process", "Failure", "Protect", "Payment", "Promise", "Physics", "Fitness", "Archive", "Cottage", "Pudding",
    "Extreme", "Feeling", "Receipt", "Arrange", "Liberal", "Climate", "Hostage", "Attract", "Exploit", "Concern", "Rubbish", "Tension",
    "Combine", "Percent", "Pumpkin", "Licence", "Lecture", "Wedding", "Auction", "Pasture", "Enlarge", "Sweater", "Thought", "Endorse",
    "Economy", "Default", "Glacier", "Elegant", "Explain", "General", "Symptom", "Forward", "Trouble", "Curtain", "Painter", "Chicken",
    "Provoke", "Banquet"
    };
    /// <summary>
    /// English list used for "zor". It holds capitalised long words and includes "Ice Cream" and
    /// "Break Down", so a returned word can contain a space.
    /// </summary>
    static string[] wordListzor = new string[]
    {
    "Slippery", "Particle", "Forestry", "Literacy", "Misplace", "Collapse", "Fragrant", "Contract", "Possible", "Ceremony", "Shortage", "Designer", "Business", "Surround", "Discover", "Dominate", "Disaster", "Describe", "Activity", "Audience", "Tolerate", "Critical", "Minimize", "Abortion", "Straight", "Register", "Delicate", "Abnormal", "Helpless", "Romantic", "Remember", "Physical", "Delivery", "Progress", "Folklore", "Language", "Attitude", "Threaten", "Election", "Question", "Original", "Vigorous", "Coincide", "Tropical", "Function", "Conceive", "Diameter", "Consider", "Multiply", "Stunning", "Hospital", "Disagree", "Variable", "Affinity", "Mushroom", "Presence", "Response", "Location", "Overview", "Crackpot", "Prospect", "Flourish", "Ambition", "Adoption", "Offender", "Position", "Headline", "Compound", "Teenager", "Momentum", "Standard", "Addition", "Contrast", "Invasion", "Reporter", "Distance", "Scramble", "Monopoly", "Midnight", "Rotation", "Estimate", "Scenario", "Activate", "Buttocks", "Judicial", "Seasonal", "Unlikely", "Perceive", "Theorist", "Magazine", "Retailer", "Negative", "Sunshine", "Flatware", "Railroad", "Dedicate", "Addicted", "Courtesy", "Reaction", "Traction", "Reference", "Broadcast", "Aluminium", "Hostility", "Publicity", "Deviation", "Formulate", "Suffering", "Temporary", "Potential", "Criticism", "Plaintiff", "Departure", "Promotion", "Executive", "Authorise", "Earthflax", "Frequency", "Telephone", "Privilege", "Colleague", "Detective", "Policeman", "Dismissal", "Guideline", "Champagne", "Parachute", "Permanent", "Agreement", "Courtship", "Treatment", "Nightmare", "Essential", "Education", "Butterfly", "Exclusive", "Breakfast", "Structure", "Secretion", "Invisible", "Pneumonia", "Isolation", "Available", "Overwhelm", "Precision", "Magnitude", "Recognize", "Leftovers", "Exception", "Unanimous", "Knowledge", "Cooperate", "Pollution", "Attention", "Catalogue", "Evolution", "Suspicion", "Cigarette", "Execution", "Translate", "Encourage", "Offspring", "Favorable", "Blackmail", "Elaborate", "Biography", "Lifestyle", "Interrupt", "Consensus", "Undertake", "Construct", "Reinforce", "Community", "Defendant", "Candidate", "Offensive", "Represent", "Modernize", "Adventure", "Discovery", "Paragraph", "Depressed", "Freighter", "Sensitive", "Guerrilla", "Automatic", "Recommend", "Franchise", "Recession", "Advantage", "Perforate", "Ice Cream", "Cathedral", "Conductor", "Undermine", "Beautiful", "Apparatus", "Insurance", "Principle", "Salvation", "Vegetarian", "Permission", "Disability", "Connection", "Accountant", "Excitement", "Collection", "Houseplant", "Difference", "Allocation", "Reputation", "Productive", "Brilliance", "Decoration", "Conscience", "Motorcycle", "Relinquish", "Unpleasant", "Chauvinist", "Concession", "Gregarious", "Commitment", "Engagement", "Production", "Chimpanzee", "Negligence", "Censorship", "Expression", "Philosophy", "Particular", "Inhibition", "Litigation", "Commission", "Insistence", "Conviction", "Functional", "Mainstream", "Resolution", "Assessment", "Tournament", "Compliance", "Appearance", "Management", "Distortion", "Straighten", "Regulation", "Continuous", "Relaxation", "Earthquake", "Break Down", "Reasonable", "Thoughtful", "Fastidious", "Girlfriend", "Profession", "Substitute", "Homosexual", "Dictionary", "Obligation", "Federation", "Conspiracy", "Restaurant", "Investment", "Disappoint", "Confidence", "Democratic", "Researcher", "Hemisphere", "Assignment", "Incredible", "Acceptable", "Attachment", "Revolution", "Convulsion", "Accessible", "Transition", "Protection", "Correspond", "Depression", "Innovation", "Compromise", "Systematic", "Helicopter", "Artificial", "Settlement", "Plagiarize", "Attraction", "Provincial", "Deficiency", "Psychology", "Possession", "Population", "Indication", "Separation", "Basketball", "Articulate", "Literature", "Generation", "Discipline", "Inhabitant"
    };
    /// <summary>
    /// Empty, so the component does nothing each frame.
    /// </summary>
    public void Update()
    {
       
    }
    /// <summary>
    /// Unity runs Start once before the component's first Update. If sarkical runs before this,
    /// artan is still the int default 0 and the first song word served is index 1, not 0.
    /// </summary>
    private void Start()
    {
        // With -1, the increment inside sarkical yields index 0 on the first song call.
        artan = -1;
        // Cleared by every random pick in GetRandomWord. No code reads it.
        acmakapama = true;
        // Arms the once-only flag so that the first sarkical call records that song's stop index
        // in sayixicin.
        sayıicinx = 0;
    }
    //wordListSarkı
    public void sarkical(string sarkiismi)
    {

        // The three song checks are separate ifs. Since the keys differ, at most one matches; an
        // unknown key matches none and leaves artan and cx unchanged.
        if (sarkiismi == "faded")
        {
            // The test comes before the increment, so the last index read is 178 itself. At artan
            // 177 the check passes and faded[178] is read; from then on the check fails and cx
            // keeps that last word on every later call.
            if (artan < 178)
            {
                // True only on the first song call since Start. Later calls, even for a different
                // song, skip this block.
                if (sayıicinx == 0)
                {
                    // 178 is the same bound used by the check above, so sayixicin equals the last
                    // index this song can reach.
                    sayixicin = 178;
                    sayıicinx = sayıicinx + 1;
                }
                // Advancing before reading is what turns the starting -1 into index 0; the first
                // call returns faded[0].
                artan = artan + 1;
                // cx is overwritten here only. When the bound has been reached, cx is left
                // untouched and GetRandomWord returns the previous word.
                cx = faded[artan];
            }
        }
        // Worked trace from Start: the first call reads shapeofyou[0]. After 673 calls artan is
        // 672, and the 674th call fails the check and repeats the last word.
        if (sarkiismi == "shapeofyou")
        {
            // Stops at index 672, and also when artan has already passed 672 while playing a longer
            // run.
            if (artan < 672)
            {
                if (sayıicinx == 0)
                {
                    // Recorded only if this is the first song played since Start.
                    sayixicin = 672;
                    sayıicinx = sayıicinx + 1;
                }
                // Same pre-increment pattern as the other songs: the index read is the old artan
                // plus one.
                artan = artan + 1;
                cx = shapeofyou[artan];
            }
        }
        // Shares artan with the other songs. If a "shapeofyou" run has pushed artan to 500, this
        // check fails immediately and no word from this song is served.
        if (sarkiismi == "justinbiebersorry")
        {
            // The check happens before the increment, so index 364 is the last one read.
            if (artan < 364)
            {
                if (sayıicinx == 0)
                {
                    // Keeps the value equal to the bound in the check above, but only when this
                    // song is the first played.
                    sayixicin = 364;
                    sayıicinx = sayıicinx + 1;
                }
                // Moves to the next lyric word; the first call after Start reads index 0.
                artan = artan + 1;
                // Stores the lyric word where GetRandomWord will return it.
                cx = justinbiebersorry[artan];
            }
        }
    }
    /// <summary>
    /// Holds the last word chosen by either method. Every path in GetRandomWord ends by returning
    /// it, so a call whose settings match no case returns the previous word again.
    /// </summary>
    public string cx;
    /// <summary>
    /// Picks a word according to the current UI texts and stored difficulty, writes it to cx and
    /// returns it. Random picks are independent, so the same word can come back on consecutive
    /// calls, and a word listed twice is twice as likely. In song mode, each call consumes one
    /// lyric word through sarkical.
    /// </summary>
    public string GetRandomWord()
    {
        // Exact, case-sensitive match; "AX" or surrounding spaces fall through to the Turkish test
        // and then to returning cx unchanged.
        if (ax.text == "ax") // eğer ingilizce seçilir ise
        {
            // The English difficulty is read from saved preferences on every call, not from
            // zorlukicin. When the key has never been saved, GetString returns an empty string, no
            // branch below matches and cx is returned unchanged.
            string s = PlayerPrefs.GetString("zorluksingle");
            // The three English cases are chained with else-if, so exactly one or none runs.
            // "Easy" with a capital letter matches none.
            if (s == "easy")
            {
                acmakapama = false;
                // The int overload of Random.Range excludes the upper bound, so the index runs
                // from 0 to Length - 1 and cannot go past the end of the array.
                int wordIndex = Random.Range(0, wordListeasy.Length);
                cx = wordListeasy[wordIndex];

            }
            else if (s == "normal")
            {
                // Same pattern as the easy case, applied to the normal list.
                acmakapama = false;
                int wordIndex = Random.Range(0, wordListnormal.Length);
                cx = wordListnormal[wordIndex];

            }
            else if (s == "zor")
            {
                // Same pattern, applied to the long-word list whose entries can contain spaces.
                acmakapama = false;
                int wordIndex = Random.Range(0, wordListzor.Length);
                cx = wordListzor[wordIndex];

            }
        }
        else if (ax.text == "ac") // eğer türkçe seçilir ise
        {
            // Unlike the English branch, difficulty here comes from the zorlukicin text, so the
            // two languages can use different difficulties at the same time.
            if (zorlukicin.text == "easy")
            {
                acmakapama = false;
                // Uniform pick; "küf" and "darı" each appear twice in this list, so each is drawn
                // twice as often as a single entry.
                int wordIndex = Random.Range(0, wordListturkisheasy.Length);
                cx = wordListturkisheasy[wordIndex];

            }
            // A plain if, not else-if; because the tested texts are mutually exclusive, at most
            // one of the three list picks runs per call.
            if (zorlukicin.text == "normal")
            {
                acmakapama = false;
                int wordIndex = Random.Range(0, wordListturkishnormal.Length);
                cx = wordListturkishnormal[wordIndex];

            }
            // Picks from the long Turkish list; the index range is 0 to Length - 1, as in the
            // other picks.
            if (zorlukicin.text == "zor")
            {
                acmakapama = false;
                int wordIndex = Random.Range(0, wordListturkishzor.Length);
                cx = wordListturkishzor[wordIndex];

            }
            // Any text other than the three difficulty names is treated as a song key, including
            // an empty text. A key that names no song leaves cx unchanged.
            if (zorlukicin.text != "easy" && zorlukicin.text != "normal" && zorlukicin.text != "zor")
            {
                // Advances the chosen song by one word; sarkical writes the result into cx, which
                // is returned just below.
                sarkical(zorlukicin.text);
            }
        }
        // When no branch ran, for example because ax.text was neither "ax" nor "ac", this returns
        // whatever cx held before, including a song's final word repeated after its bound.
        return cx;
    }
    public bool acmakapama;
    /// <summary>
    /// No method reads this list. It is a mixed English word list that includes the two-word
    /// entry "fool around".
    /// </summary>
    static string[] wordList = new[] {
    "species", "sample", "denial", "expansion", "fragment", "meeting", "club", "advice", "celebration", "established",
    "photography", "expect", "dough", "means", "point", "mouth", "criticism", "perforate", "prosecution", "consultation",
    "pop", "tape", "ash", "bare", "happen", "artificial", "cruelty", "wall", "preoccupation", "privacy", "minimize",
    "recycle", "government", "belong", "news", "colon", "adult", "mutual", "hour", "hit", "sight", "paint", "flower",
    "shatter", "dangerous", "hero", "fireplace", "aid", "practice", "fare", "harbor", "interest", "general",
    "thoughtful", "silk", "gregarious", "bird", "glimpse", "stubborn", "truth", "mislead", "native", "emphasis",
    "rehabilitation", "sofa", "consensus", "bucket", "purpose", "last", "jet", "rest", "wrist", "falsify", "dorm",
    "fade", "review", "bike", "lily", "enhance", "item", "blind", "examination", "feminine", "scramble", "killer",
    "nuance", "element", "minister", "withdraw", "captivate", "treatment", "accompany", "concession", "channel",
    "arena", "notorious", "interference", "divide", "low", "torture", "pan", "comment", "clothes", "crown", "agree",
    "snack", "plastic", "convict", "conviction", "conscience", "hate", "explicit", "average", "sunrise", "heroin",
    "solid", "hot", "lion", "nose", "mosquito", "fame", "format", "episode", "innovation", "rescue", "endorse",
    "throne", "insure", "fool around", "attention", "crystal", "lineage", "qualified", "elect", "minute", "worm",
    "cross", "bond", "announcement", "pump", "bronze", "nursery", "provincial", "disappear", "count", "toll",
    "infection", "delete", "premature", "wisecrack", "dismiss"
    };
    /// <summary>
    /// No method reads this list. It is a mixed Turkish word list that includes the two-word
    /// entry "cep telefonu" and entries that start with a capital letter.
    /// </summary>
    static string[] wordListturkish = new[] {
    "en", "insan", "değil", "yıl", "gün", "iş", "şey", "ara", "el", "zaman", "çocuk", "içinde", "yol", "neden", "konu",
    "kadın", "ev", "göz", "dünya", "baş", "durum", "yan", "hal", "su", "ülke", "iç", "kişi", "son", "şekil", "yüz",
    "taraf", "adam", "ses", "kız", "para", "anne", "baba", "hayat", "bilgi", "an", "sonuç", "dış", "ad", "süre", "saat",
    "yaş", "sorun", "devlet", "sahip", "sıra", "yüzde", "ay", "olay", "söz", "sistem", "kapı", "kitap", "gece", "alan",
    "bugün", "dönem", "arkadaş", "ürün", "aile", "erkek", "güç", "gerçek", "ilişki", "çevre", "yaşam", "halk", "sokak",
    "bey", "tarih", "özellik", "bölüm", "akıl", "anlam", "banka", "ayak", "toplum", "araç", "madde", "tür", "karar",
    "hava", "sayı", "grup", "oda", "biçim", "haber", "Allah", "soru", "arka", "yazı", "okul", "dil", "şirket", "kaynak",
    "program", "hareket", "renk", "hak", "çalışma", "açı", "parça", "gazete", "değer", "yapı", "doktor", "gelir", "görev",
    "amaç", "bölge", "film", "müşteri", "telefon", "eğitim", "deniz", "etki", "vücut", "düşünce", "milyon", "temel", "kültür",
    "resim", "ışık", "hanım", "hizmet", "ihtiyaç", "nokta", "yön", "oyun", "işlem", "oran", "orada", "dikkat", "bilgisayar",
    "gelecek", "oğul", "lira", "üretim", "dakika", "araba", "ağız", "duygu", "örnek", "derece", "duvar", "sanat", "ana",
    "hastalık", "öğrenci", "televizyon", "yöntem", "masa", "takım", "kafa", "müzik", "enerji", "üniversite", "spor", "türlü",
    "can", "kısım", "ölüm", "sağlık", "sabah", "internet", "teknik", "dışarı", "merkez", "ortam", "düzey", "köy", "yönetim",
    "aşağı", "cevap", "toprak", "isim", "akşam", "araştırma", "kan", "hasta", "şehir", "hafta", "trafik", "hesap", "otomobil",
    "yabancı", "davranış", "mutfak", "kent", "fiyat", "kol", "cam", "önem", "koca", "varlık", "ilgi", "satış", "içeri", "acı",
    "kat", "ekonomi", "fotoğraf", "hayvan", "savaş", "mal", "saç", "kalan", "sayfa", "teknoloji", "kurum", "sektör", "kağıt",
    "koku", "yüzyıl", "cadde", "pazar", "kullanım", "sınıf", "aşk", "güneş", "sigara", "ağaç", "kelime", "bina", "parti", "yatak",
    "yazar", "kulak", "öğretmen", "sebep", "yağ", "kural", "şiir", "başarı", "firma", "hükümet", "kalp", "proje", "şart", "hız",
    "köşe", "model", "balık", "piyasa", "görüş", "bura", "miktar", "meydan", "ölçü", "bahçe", "sevgi", "ekmek", "dolu", "kuruluş",
    "saye", "yardım", "malzeme", "köpek", "istek", "kardeş", "izin", "korku", "meslek", "polis", "fikir", "pencere", "taş", "ateş",
    "fark", "koşul", "mahalle", "tane", "ortak", "tip", "görüntü", "ders", "başkan", "karşılık", "numara", "defa", "batı", "sinema",
    "hedef", "dost", "anlayış", "kenar", "kontrol", "din", "plan", "beyin", "elektrik", "karı", "üstünde", "et", "çizgi", "üye", "cilt",
    "ruh", "süreç", "bakış", "bilim", "ifade", "beden", "kaza", "dağ", "adım", "çözüm", "belediye", "gelişme", "seçim", "kavram",
    "faaliyet", "zarar", "salon", "çeşit", "sorumluluk", "mektup", "makine", "maç", "yönetici", "metre", "kalite", "bitki",
    "değişiklik", "ilaç", "kredi", "yasa", "imkan", "ceza", "top", "uzman", "kanal", "mekân", "parmak", "ilke", "rol", "şarkı",
    "eleman", "hoca", "boy", "günlük", "politika", "suç", "sahne", "adet", "koltuk", "sanatçı", "aşama", "orman", "düzen",
    "faiz", "hikaye", "hücre", "ora", "roman", "vergi", "ağabey", "basın", "destek", "hata", "sınır", "birlik", "eser", "birey",
    "otobüs", "sanayi", "bebek", "vatandaş", "bakan", "kere", "millet", "reklam", "boyut", "dergi", "enflasyon", "geçmiş", "hastahane",
    "olma", "toplantı", "gazeteci", "içerisi", "inanç", "nitelik", "üzeri", "giriş", "toplam", "dükkan", "deri", "mücadele", "problem",
    "servis", "tedavi", "bakanlık", "baskı", "tepki", "cümle", "özgürlük", "kimlik", "mesele", "sürücü", "süt", "eşya", "aday", "ağırlık",
    "milyar", "sıkıntı", "Tanrı", "tavır", "yayın", "yatırım", "tehlike", "vakit", "daire", "fırsat", "katkı", "öykü", "uçak", "yanıt",
    "doğa", "burun", "çıkar", "işçi", "işletme", "mağaza", "medya", "artış", "kamu", "sigorta", "yaz", "yürek", "belge", "çaba", "risk",
    "sözcük", "demokrasi", "tuz", "cami", "çağ", "etraf", "olanak", "organ", "sene", "meyve", "bacak", "değişim", "kanun", "rüzgar",
    "cumhuriyet", "tarz", "cep telefonu", "iletişim", "müdür", "otel", "zevk", "güvenlik", "hukuk", "okur", "silah", "talep", "yıldız",
    "asker", "gaz", "uygulama", "beyan", "besin", "alışveriş", "bilinç", "çerçeve", "mevcut", "tüketici", "at", "site", "abla", "çiçek",
    "saygı", "ücret", "yetenek", "kilo", "çay", "gider", "laf", "örgüt", "ticaret", "boyun", "cihaz", "denge", "sırt", "kahve", "kas",
    "meclis", "öteki", "adres", "paşa", "sıcaklık", "güven", "marka", "yaprak", "yarar", "gönül", "hayal", "şarap", "altın", "vitamin",
    "ek", "yumurta", "eylem", "kesim", "kriz", "birim"
    };
}
