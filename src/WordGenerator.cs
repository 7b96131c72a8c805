/*
 * Picks the current word for a game round and keeps it in cx. GetRandomWord reads two UI texts. ax
 * chooses the English lists ("ax") or the Turkish lists ("ac"). zorlukicin chooses "easy",
 * "normal" or "zor"; any other value goes to sarkical as a song key, which steps through a lyric
 * array one word per call using the shared counter artan. Only the English easy path uses the
 * network: it stores the word as a Photon player custom property and sends it through the gonder
 * RPC, which writes cx on each receiving client. Every list pick clears acmakapama, which stops
 * Update from watching textd for "0" and loading the menu scene, so Start must run first to set
 * artan to -1 and turn that check on.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Photon.MonoBehaviour supplies the photonView property used by GetRandomWord to send the gonder
/// RPC, so this object needs a PhotonView component for that call to reach any client.
/// </summary>
public class WordGenerator : Photon.MonoBehaviour{
    /// <summary>
    /// Update watches this text: while acmakapama is true, a text of exactly "0" loads the menu
    /// scene. The comparison is an exact string match, so "00" or " 0" does not trigger it.
    /// </summary>
    public Text textd; //oyundaki text
    /// <summary>
    /// Turkish easy pool, used when ax reads "ac" and zorlukicin reads "easy". Each entry is one
    /// draw slot, so a word listed twice, such as "küf", is twice as likely to be picked as a word
    /// listed once.
    /// </summary>
    static string[] wordListturkisheasy = { "çay", "kas", "bar", "his", "kur","küf","küp","lif","küs","kör","köz","kil","sil","sur","suç","sis","sol","sağ","tüp","yak","yağ","yaz","vay","yön","yuğ","tür","süs","üst","alt","put","fön","han","ant","dil","din","caz","cem","dem","çok","dar","çiğ","bor","çak","çal","boğ","cüz","acun","aruz","avuç","avlu","ayak","atlı","atom","aval","ayır","azar","azra","azim","akça","akçe","dadı","dans","darı","dana","dede","dedi","ders","deri","dere","darp","dart","deve","dudu","efor","duyu","dini","doku","doğu","dizi","darı","elçi","eğri","erik","ecel","elif","esin","asya","elma","etçi","film","foto","genç","golf","gasp","füze","füme","inek","için","ışık","ışıl","ikon", "insan", "kaça", "kafa" , "kafe", "kalp", "kıyı", "kişi", "kutu", "küf", "lens", "mayo", "mert", "midi", "mide", "nene", "okul", "omuz", "olay", "oldu", "sıvı", "şaşı", "tadı", "taht", "yaka", "zırh", "zevk", "zeki", "yazı", "yaya", "veli", "uyku", "uygu", "uyuz", "uyak", "türk","üvey",
    "şişe","tepe","tema","tank","uçak"};
    /// <summary>
    /// Turkish normal pool, used when ax reads "ac" and zorlukicin reads "normal". The word is
    /// picked with a uniform random index and stays local to this client.
    /// </summary>
    static string[] wordListturkishnormal = { "açgöz", "adana", "acaba", "acele", "ahsap", "ahbap", "ahmak", "ahlak", "akort", "alarm", "alkan", "alken", "aleni", "albay","alkol", "alçak", "amigo", "ampul", "anane", "angut", "anten", "anime", "anket", "apaçi", "anons", "anmak", "anlam", "arena", "arazi", "arama", "arşiv", "ansız", "asker", "asmak", "aşıcı", "atlas", "atari", "aşılı", "aşırı", "aşmak", "atama", "avans", "atmak", "atlet", "aynen", "aydın", "aygıt", "aylık", "ayrık", "ayran", "abajur", "abaküs", "acayip", "ablacı", "abdest", "acımak", "açılış", "açelya", "adamak", "adalar", "açılım", "adliye", "aferin", "afişçi", "afiyet", "ailece", "ajanda", "afacan", "akasya", "aklama", "akyazı", "alerji", "arınma", "azimli", "bacak", "bagaj", "balcı", "bakır", "balta", "banka", "balon", "ballı", "baraj", "banyo", "baskı", "batur", "bekar", "belki", "belli", "beter", "berat", "çeşme", "bıçak", "böcek", "börek", "bulma", "bugün", "burak", "dürüm", "yüzük", "cadde", "ceket", "cevap", "ceviz", "ceset", "cepçi", "cimri", "cinci", "ciğer", "dergi", "değme", "defol", "dekor", "değer", "davet", "davul", "derin", "deniz", "deney", "demli", "döngü", "döner", "düğüm", "eleme", "elmas", "emzik", "ensar", "emmek", "emlak", "eylül", "evlat", "ezmek", "evsiz", "ezber", "dolap", "değnek", "davacı", "dansçı", "dansöz"};
    /// <summary>
    /// Turkish pool for the "zor" mode when ax reads "ac". Words here vary widely in length, so
    /// difficulty is not enforced by a fixed word size.
    /// </summary>
    static string[] wordListturkishzor = { "daralmak", "davetiye", "değerli", "dedirtme", "değişken", "delinmek", "delikanlılık", "dehşetli", "demlemek", "demokrat", "demlenme", "dengelik", "dışlanma", "oturmak", "kızdırmak", "sinirlendirmek", "duyurmak", "dayanıksız", "dalgalanma", "değirmenci", "demirlemek", "denizcilik", "havacılık", "destekleme", "devredilme", "devamsızlık", "dershaneci", "dilimleme", "diyetisyen", "açıklayıcı", "adlandırma", "ağartılmak", "akortlamak", "ahlaksızca", "ağrısızlık", "alkışlatma", "alkışlamak", "arsızlaşma", "yaratıcılık", "aşağılanma", "ayrıntısız", "elektrikli", "eleştirmek", "engelleme", "emniyetsiz", "esmerleşme", "evcilleşme", "zamanlamak", "zarflamak", "zehirlenme", "zekasızlık", "zeytinyağı", "gazozculuk", "genelleşme", "genişlemek", "gereksinim", "gıdıklamak", "gıdıklanma", "gıcıklaşma", "görüştürme", "gözetlemek", "gelincik", "fırçalamak", "fırınlatma", "kodlamak", "fikirleşme", "radyoculuk", "reddedilme", "resimlemek", "rüzgarlama", "robotlaşma", "ısmarlamak", "inandırmak", "irrasyonel", "isyancılık" };

    /// <summary>
    /// English easy pool. It is the only list whose pick is shared over Photon, through a player
    /// property and the gonder RPC, instead of being written straight into cx.
    /// </summary>
    static string[] wordListeasy = { "hay", "fee", "jam", "sun", "row", "dip", "win", "beg", "dry", "cow", "ant", "pat", "hot", "cut", "sea", "cup", "mug", "tax", "fur", "sum", "spy", "fat", "eat", "fit", "sin", "pie", "sip", "hen", "day", "joy", "air", "sit", "get", "mud", "ton", "lid", "fax", "oak", "man", "pen", "cap", "nut", "top", "run", "art", "put", "fox", "jaw", "gas", "key", "new", "lot", "ask", "low", "bin", "bag", "nun", "owl", "die", "see", "tap", "pin", "kit", "van", "pit", "shy", "fan", "end", "gem", "dog", "due", "old", "flu", "jet", "egg", "buy", "leg", "hip", "eye", "sow", "add", "arm", "use", "map", "hit", "bee", "vat", "car", "hell", "fuss", "fare", "maid", "loss", "dark", "ball", "tank", "fail", "coup", "fish", "plug", "shop", "glow", "mood", "copy", "meal", "tent", "pier", "tail", "stab", "firm", "gold", "pour", "soil", "duty", "case", "cave", "flag", "east", "warm", "move", "rush", "chop", "frog", "toss", "seed", "hide", "mist", "raid", "bind", "head", "army", "push", "knee", "real", "golf", "unit", "mill", "orgy", "cast", "bold", "silk", "halt", "wolf", "slot", "cord", "self", "scan", "name", "oven", "film", "word", "bare", "pray", "lift", "item", "rage", "draw", "fast", "long", "pole", "sofa", "wear", "list", "clay", "good", "bite", "pick", "rung", "skip", "fire", "moon", "desk", "slow", "warn", "nest", "boot", "beat", "chin", "swim", "bald", "rice", "keep", "debt", "feed", "bank", "lamp", "shed", "swop" };
    /// <summary>
    /// English normal pool, picked locally with a uniform random index when zorlukicin reads
    /// "normal".
    /// </summary>
    static string[] wordListnormal = { "upset", "woman", "doubt", "crack", "light", "waist", "arise", "range", "urine", "slump", "jewel", "stage", "brave", "value", "ankle", "sting", "means", "cater", "tough", "tired", "honor", "straw", "snail", "knock", "cable", "salad", "loose", "amber", "worth", "award", "bride", "split", "ditch", "rider", "state", "fight", "carry", "plane", "dirty", "index", "shark", "carve", "print", "horse", "stand", "quest", "guilt", "still", "tower", "minor", "elbow", "grant", "yearn", "trunk", "delay", "swarm", "tense", "pause", "shock", "troop", "ample", "learn", "creed", "court", "paper", "crude", "thumb", "fleet", "debut", "cower", "merit", "charm", "habit", "slime", "elect", "hobby", "major", "guide", "pluck", "equal", "enemy", "model", "tight", "steel", "groan", "issue", "glide", "study", "fruit", "spill", "cruel", "belly", "sharp", "cream", "style", "flock", "brand", "enjoy", "party", "favor", "subway", "rotten", "formal", "belief", "island", "summit", "honest", "import", "public", "annual", "remark", "secure", "reveal", "polish", "tactic", "racism", "offset", "preach", "foster", "guitar", "family", "lounge", "remedy", "church", "manner", "hammer", "modest", "remind", "strain", "behead", "please", "divide", "freeze", "topple", "margin", "bishop", "leader", "appear", "shorts", "exotic", "height", "galaxy", "locate", "inside", "tumour", "excuse", "detail", "deport", "relief", "candle", "cherry", "format", "stress", "record", "finger", "embryo", "credit", "flavor", "coffee", "redeem", "supply", "moving", "series", "Sunday", "prayer", "banana", "carrot", "basket", "poison", "clinic", "camera", "bubble", "horror", "dollar", "course", "viable", "manual", "depart", "ticket", "virtue", "rabbit", "bucket", "mutual", "exempt", "avenue", "patent", "thesis", "option", "number", "square", "retire", "weapon", "forget", "kettle", "parade", "letter", "advice", "affair", "escape", "spirit", "seminar", "storage", "outline", "parking", "outside", "apology", "monster", "insight", "neglect", "collect", "freight", "picture", "purpose", "account", "whisper", "execute", "reserve", "history", "fantasy", "bathtub", "meeting", "glasses", "improve", "release", "urgency", "reactor", "meaning", "victory", "texture", "fixture", "clarify", "breathe", "testify", "dictate", "capture", "deposit", "initial", "habitat", "cabinet", "impress", "context", "cluster", "primary", "voucher", "miracle", "clothes", "distant", "limited", "digital", "horizon", "swallow", "realize", "process", "failure", "protect", "payment", "promise", "physics", "fitness", "archive", "cottage", "pudding", "extreme", "feeling", "receipt", "arrange", "liberal", "climate", "hostage", "attract", "exploit", "concern", "rubbish", "tension", "combine", "percent", "pumpkin", "licence", "lecture", "wedding", "auction", "pasture", "enlarge", "sweater", "thought", "endorse", "economy", "default", "glacier", "elegant", "explain", "general", "symptom", "forward", "trouble", "curtain", "painter", "chicken", "provoke", "banquet" };
    /// <summary>
    /// English pool for "zor". Some entries, such as "ice cream" and "break down", contain a space,
    /// so a picked word is not always a single token.
    /// </summary>
    static string[] wordListzor = { "slippery", "particle", "forestry", "literacy", "misplace", "collapse", "fragrant", "contract", "possible", "ceremony", "shortage", "designer", "business", "surround", "discover", "dominate", "disaster", "describe", "activity", "audience", "tolerate", "critical", "minimize", "abortion", "straight", "register", "delicate", "abnormal", "helpless", "romantic", "remember", "physical", "delivery", "progress", "folklore", "language", "attitude", "threaten", "election", "question", "original", "vigorous", "coincide", "tropical", "function", "conceive", "diameter", "consider", "multiply", "stunning", "hospital", "disagree", "variable", "affinity", "mushroom", "presence", "response", "location", "overview", "crackpot", "prospect", "flourish", "ambition", "adoption", "offender", "position", "headline", "compound", "teenager", "momentum", "standard", "addition", "contrast", "invasion", "reporter", "distance", "scramble", "monopoly", "midnight", "rotation", "estimate", "scenario", "activate", "buttocks", "judicial", "seasonal", "unlikely", "perceive", "theorist", "magazine", "retailer", "negative", "sunshine", "flatware", "railroad", "dedicate", "addicted", "courtesy", "reaction", "traction", "reference", "broadcast", "aluminium", "hostility", "publicity", "deviation", "formulate", "suffering", "temporary", "potential", "criticism", "plaintiff", "departure", "promotion", "executive", "authorise", "earthflax", "frequency", "telephone", "privilege", "colleague", "detective", "policeman", "dismissal", "guideline", "champagne", "parachute", "permanent", "agreement", "courtship", "treatment", "nightmare", "essential", "education", "butterfly", "exclusive", "breakfast", "structure", "secretion", "invisible", "pneumonia", "isolation", "available", "overwhelm", "precision", "magnitude", "recognize", "leftovers", "exception", "unanimous", "knowledge", "cooperate", "pollution", "attention", "catalogue", "evolution", "suspicion", "cigarette", "execution", "translate", "encourage", "offspring", "favorable", "blackmail", "elaborate", "biography", "lifestyle", "interrupt", "consensus", "undertake", "construct", "reinforce", "community", "defendant", "candidate", "offensive", "represent", "modernize", "adventure", "discovery", "paragraph", "depressed", "freighter", "sensitive", "guerrilla", "automatic", "recommend", "franchise", "recession", "advantage", "perforate", "ice cream", "cathedral", "conductor", "undermine", "beautiful", "apparatus", "insurance", "principle", "salvation", "vegetarian", "permission", "disability", "connection", "accountant", "excitement", "collection", "houseplant", "difference", "allocation", "reputation", "productive", "brilliance", "decoration", "conscience", "motorcycle", "relinquish", "unpleasant", "chauvinist", "concession", "gregarious", "commitment", "engagement", "production", "chimpanzee", "negligence", "censorship", "expression", "philosophy", "particular", "inhibition", "litigation", "commission", "insistence", "conviction", "functional", "mainstream", "resolution", "assessment", "tournament", "compliance", "appearance", "management", "distortion", "straighten", "regulation", "continuous", "relaxation", "earthquake", "break down", "reasonable", "thoughtful", "fastidious", "girlfriend", "profession", "substitute", "homosexual", "dictionary", "obligation", "federation", "conspiracy", "restaurant", "investment", "disappoint", "confidence", "democratic", "researcher", "hemisphere", "assignment", "incredible", "acceptable", "attachment", "revolution", "convulsion", "accessible", "transition", "protection", "correspond", "depression", "innovation", "compromise", "systematic", "helicopter", "artificial", "settlement", "plagiarize", "attraction", "provincial", "deficiency", "psychology", "possession", "population", "indication", "separation", "basketball", "articulate", "literature", "generation", "discipline", "inhabitant" };

    /// <summary>
    /// Lyric words read in array order by sarkical for the "faded" key, which reads indices 0
    /// through 178. Position is playback order, and the stop index in sarkical is tied to it, so
    /// inserting or removing a word shifts every later word and may call for a new stop index.
    /// </summary>
    static string[] faded = { "you", "were", "the", "shadow", "to", "my", "light", "did", "you", "feel", "us", "another", "start", "you","fade", "away", "afraid", "our", "aim", "is", "out", "of", "sight", "wanna", "see", "us", "alive", "where", "are", "you", "now", "where", "are", "you", "now","where", "are", "you", "now", "was", "it", "all", "in", "my", "fantasy", "where", "are", "you", "now", "were", "you", "only", "imaginary", "where","are", "you", "now", "atlantis", "under", "the", "sea", "under", "the", "sea", "where", "are", "you", "now", "another", "dream", "the", "monsters","running", "wild", "inside", "of", "me", "im", "faded", "im", "faded", "so", "lost", "im", "faded", "im", "faded", "so", "lost", "im", "faded", "these","shallow", "waters", "never", "met", "what", "i", "needed", "im", "letting", "go", "a", "deeper", "dive", "eternal", "silence", "of", "the", "sea", "im","breathing", "alive", "where", "are", "you", "now", "where", "are", "you", "now", "under", "the", "bright", "but", "faded", "lights", "you", "set", "my","heart", "on", "fire", "where", "are", "you", "now", "where", "are", "you", "now", "where", "are", "you", "now", "atlantis", "under", "the", "sea", "under", "the","sea", "where", "are", "you", "now", "another", "dream", "the", "monsters", "running", "wild", "inside", "of", "me", "im", "faded", "im", "faded", "so", "lost", "im","faded", "im", "faded", "so", "lost", "im", "faded", };

    /// <summary>
    /// Lyric words for the "shapeofyou" key, read one per call in array order. The stop index in
    /// sarkical depends on this array's layout, so the two must change together.
    /// </summary>
    static string[] shapeofyou = { "the", "club", "isnt", "the", "best", "place", "to", "find", "a", "lover", "so", "the", "bar", "is", "where", "i", "go", "me", "and", "my", "friends", "at", "the", "table", "doing", "shots", "drinking", "fast", "and", "then", "we", "talk", "slow", "come", "over", "and", "start", "up", "a", "conversation", "with", "just", "me", "and", "trust", "me", "ill", "give", "it", "a", "chance", "now", "take", "my", "hand", "stop", "put", "van", "the", "man", "on", "the", "jukebox", "and", "then", "we", "start", "to", "dance", "and", "now", "im", "singing", "like", "girl", "you", "know", "i", "want", "your", "love", "your", "love", "was", "handmade", "for", "somebody", "like", "me", "come", "on", "now", "follow", "my", "lead", "i", "may", "be", "crazy", "dont", "mind", "me", "say", "boy", "lets", "not", "talk", "too", "much", "grab", "on", "my", "waist", "and", "put", "that", "body", "on", "me", "come", "on", "now", "follow", "my", "lead", "come", "come", "on", "now", "follow", "my", "lead", "im", "in", "love", "with", "the", "shape", "of", "you", "we", "push", "and", "pull", "like", "a", "magnet", "do", "although", "my", "heart", "is", "falling", "too", "im", "in", "love", "with", "your", "body", "and", "last", "night", "you", "were", "in", "my", "room", "and", "now", "my", "bedsheets", "smell", "like", "you", "every", "day", "discovering", "something", "brand", "new", "im", "in", "love", "with", "your", "body", "oh", "i", "oh", "i", "oh", "i", "oh", "i", "im", "in", "love", "with", "your", "body", "oh", "i", "oh", "i", "oh", "i", "oh", "i", "im", "in", "love", "with", "your", "body", "oh", "i", "oh", "i", "oh", "i", "oh", "i", "im", "in", "love", "with", "your", "body", "every", "day", "discovering", "something", "brand", "new", "im", "in", "love", "with", "the", "shape", "of", "you", "one", "week", "in", "we", "let", "the", "story", "begin", "were", "going", "out", "on", "our", "first", "date", "you", "and", "me", "are", "thrifty", "so", "go", "all", "you", "can", "eat", "fill", "up", "your", "bag", "and", "i", "fill", "up", "a", "plate", "we", "talk",  "for", "hours", "and", "hours", "about", "the", "sweet", "and", "the", "sour", "and", "how", "your", "family", "is", "doing", "okay", "leave", "and", "get", "in", "a", "taxi", "then", "kiss", "in", "the", "backseat", "tell", "the", "driver", "make", "the", "radio", "play", "and", "im", "singing", "like", "girl", "you", "know", "i", "want", "your", "love", "your", "love", "was", "handmade", "for", "somebody", "like", "me", "come", "on", "now", "follow", "my", "lead", "i", "may", "be", "crazy", "dont", "mind", "me", "say", "boy", "lets", "not", "talk", "too", "much", "grab", "on", "my", "waist", "and", "put", "that", "body", "on", "me", "come", "on", "now", "follow", "my", "lead", "come", "come", "on", "now", "follow", "my", "lead", "im", "in", "love", "with", "the", "shape", "of", "you", "we", "push", "and", "pull", "like", "a", "magnet", "do", "although", "my", "heart", "is", "falling", "too", "im", "in", "love", "with", "your", "body", "and", "last", "night", "you", "were", "in", "my", "room", "and", "now", "my", "bedsheets", "smell", "like", "you", "every", "day", "discovering", "something", "brand", "new", "im", "in", "love", "with", "your", "body", "oh", "i", "oh", "i", "oh", "i", "oh", "i", "im", "in", "love", "with", "your", "body", "oh", "i", "oh", "i", "oh", "i", "oh", "i", "im", "in", "love", "with", "your", "body", "oh", "i", "oh", "i", "oh", "i", "oh", "i", "im", "in", "love", "with", "your", "body", "every", "day", "discovering", "something", "brand", "new", "im", "in", "love", "with", "the", "shape", "of", "you", "come", "on", "be", "my", "baby", "come", "on", "come", "on", "be", "my", "baby", "come", "on", "come", "on", "be", "my", "baby", "come", "on", "come", "on", "be", "my", "baby", "come", "on", "come", "on", "be", "my", "baby", "come", "on", "come", "on", "be", "my", "baby", "come", "on", "come", "on", "be", "my", "baby", "come", "on", "im", "in", "love", "with", "the", "shape", "of", "you", "we", "push", "and", "pull", "like", "a", "magnet", "do", "although", "my", "heart", "is", "falling", "too", "im", "in", "love", "with", "your", "body", "last", "night", "you", "were", "in", "my", "room", "and", "now", "my", "bedsheets", "smell", "like", "you", "every", "day", "discovering", "something", "brand", "new", "im", "in", "love", "with", "your", "body", "come", "on", "be", "my", "baby", "come", "on", "come", "on", "be", "my", "baby", "come", "on", "im", "in", "love", "with", "your", "body", "come", "on", "be", "my", "baby", "come", "on", "come", "on", "be", "my", "baby", "come", "on", "im", "in", "love", "with", "your", "body", "come", "on", "be", "my", "baby", "come", "on", "come", "on", "be", "my", "baby", "come", "on", "im", "in", "love", "with", "your", "body", "every", "day", "discovering", "something", "brand", "new", "im", "in", "love", "with", "the", "shape", "of", "you" };

    /// <summary>
    /// Lyric words for the "justinbiebersorry" key. sarkical reads indices 0 through 364 here, one
    /// per call.
    /// </summary>
    static string[] justinbiebersorry = { "you", "gotta", "go", "and", "get", "angry", "at", "all", "of", "my", "honesty", "you", "know", "i", "try", "but", "i", "dont", "do","too", "well", "with", "apologies", "i", "hope", "i", "dont", "run", "out", "of", "time", "could", "someone", "call", "a", "referee", "cause", "i", "just", "need","one", "more", "shot", "at", "forgiveness", "i", "know", "you", "know", "that", "i", "made", "those", "mistakes", "maybe", "once", "or", "twice", "by","once", "or", "twice", "i", "mean", "maybe", "a", "couple", "of", "hundred", "times", "so", "let", "me", "oh", "let", "me", "redeem", "oh","redeem", "oh", "myself", "tonight", "cause", "i", "just", "need", "one", "more", "shot", "at", "second", "chances", "yeah", "is", "it", "too", "late", "now","to", "say", "sorry", "cause", "im", "missing", "more", "than", "just", "your", "body", "oh", "is", "it", "too", "late", "now", "to", "say", "sorry","yeah", "i", "know", "that", "i", "let", "you", "down", "is", "it", "too", "late", "to", "say", "im", "sorry", "now", "ooh", "ooh", "im", "sorry", "yeah","ooh", "ooh", "sorry", "yeah", "ooh", "ooh", "sorry", "yeah", "i", "know", "that", "i", "let", "you", "down", "is", "it", "too", "late", "to", "say", "im","sorry", "now", "ooh", "ooh", "i", "will", "take", "every", "single", "piece", "of", "the", "blame", "if", "you", "want", "me", "to", "but", "you","know", "that", "there", "is", "no", "innocent", "one", "in", "this", "game", "for", "two", "i", "will", "go", "i", "will", "go", "and", "then", "you","go", "you", "go", "out", "and", "spi", "will", "the", "truth", "can", "we", "both", "say", "the", "words", "and", "forget", "this", "yeah", "is", "it","too", "late", "now", "to", "say", "sorry", "cause", "im", "missing", "more", "than", "just", "your", "body", "oh", "is", "it", "too", "late", "now", "to","say", "sorry", "yeah", "i", "know", "that", "i", "let", "you", "down", "is", "it", "too", "late", "to", "say", "im", "sorry", "now", "im", "not", "just","trying", "to", "get", "you", "back", "on", "me", "cause", "im", "missing", "more", "than", "just", "your", "body", "is", "it", "too", "late", "now","to", "say", "sorry", "yeah", "i", "know", "that", "i", "let", "you", "down", "is", "it", "too", "late", "to", "say", "im", "sorry", "now", "ooh", "ooh","im", "sorry", "yeah", "ooh", "ooh", "sorry", "yeah", "ooh", "ooh", "sorry", "yeah", "i", "know", "that", "i", "let", "you", "down", "is", "it", "too", "late","to", "say", "im", "sorry", "now", "ooh", "ooh", "im", "sorry", "yeah", "ooh", "ooh", "sorry", "yeah", "ooh", "ooh", "sorry", "yeah", "i", "know","that", "i", "let", "you", "down", "is", "it", "too", "late", "to", "say", "im", "sorry", "now" };

    /// <summary>
    /// Lyric words for the "snakes" key. The literal spans several source lines but forms one
    /// array, and sarkical indexes it straight through up to its stop index.
    /// </summary>
    static string[] snakes = { "wa", "watch", "out", "for", "the", "snakes", "watch", "out", "for", "the", "wa", "watch", "out", "for", "the", "snakes", "yeah", "watch","out", "for", "the", "i", "seen", "all", "the", "signs", "i", "seen", "all", "the", "signs", "they", "been", "tellin", "lies", "they", "been", "tellin","lies", "watchin", "how", "i", "move", "watchin", "how", "i", "move", "i", "been", "keepin", "track", "now", "watch", "out", "for", "the", "snakes","watch", "out", "for", "the", "snakes", "yeah", "watch", "out", "for", "the", "snakes", "watch", "out", "for", "the", "snakes", "yeah", "watch","out", "for", "the", "copyin", "what", "i", "do", "every", "time", "they", "wanna", "take", "what", "s", "mine", "they", "busy", "fakin", "and","tellin", "me", "lies", "now", "i", "watch", "out", "for", "the", "snakes", "watch", "out", "for", "the", "snakes", "yeah", "watch", "out", "for","the", "snakes", "watch", "out", "for", "the", "snakes", "yeah", "watch", "out", "for", "the", "copyin", "what", "i", "do", "every", "time", "they","wanna", "take", "what", "s", "mine", "they", "busy", "fakin", "and", "tellin", "me", "lies", "now", "i", "watch", "out", "for", "the", "snakes", "yeah","you", "been", "so", "focused", "on", "me", "damn", "i", "think", "you", "forgot", "about", "you", "feel", "like", "the", "goat", "i", "m", "surrounded","by", "sheep", "damn", "you", "been", "busy", "watching", "me", "move", "pay", "it", "no", "mind", "stayin", "online", "if", "you", "been", "wondering","i", "m", "doing", "fine", "made", "a", "hundred", "fifty", "in", "a", "year", "i", "m", "only", "22", "so", "don", "t", "pay", "me", "ya", "time",
    "back", "with", "a", "track", "and", "i", "been", "movin", "up", "i", "ma", "bachelor", "but", "you", "know", "i", "been", "gettin", "love","and", "i", "m", "back", "on", "my", "rap", "when", "my", "life", "gettin", "tough", "i", "ma", "master", "the", "craft", "and", "i", "never","give", "it", "up", "i", "put", "in", "time", "i", "earned", "the", "shine", "i", "worked", "it", "out", "i", "made", "it", "mine", "it", "fell", "in","line", "and", "i", "came", "a", "long", "way", "not", "the", "wrong", "way", "know", "that", "one", "day", "i", "ll", "be", "big", "as", "kanye","i", "seen", "all", "the", "signs", "i", "seen", "all", "the", "signs", "they", "been", "tellin", "lies", "they", "been", "tellin", "lies","watchin", "how", "i", "move", "watchin", "how", "i", "move", "i", "been", "keepin", "track", "now", "watch", "out", "for", "the", "snakes",
    "watch", "out", "for", "the", "snakes", "yeah", "watch", "out", "for", "the", "snakes", "watch", "out", "for", "the", "snakes", "yeah","watch", "out", "for", "the", "copyin", "what", "i", "do", "every", "time", "they", "wanna", "take", "what", "s", "mine", "they", "busy","fakin", "and", "tellin", "me", "lies", "now", "i", "watch", "out", "for", "the", "snakes", "watch", "out", "for", "the", "snakes", "yeah","watch", "out", "for", "the", "snakes", "watch", "out", "for", "the", "snakes", "yeah", "watch", "out", "for", "the", "copyin", "what", "i","do", "every", "time", "they", "wanna", "take", "what", "s", "mine", "they", "busy", "fakin", "and", "tellin", "me", "lies", "now", "i", "watch","out", "for", "the", "snakes", "y", "all", "been", "too", "busy", "flexin", "i", "been", "too", "busy", "not", "checking", "i", "learned", "my","way", "from", "my", "lessons", "i", "earned", "my", "way", "from", "my", "blessin", "s", "don", "t", "try", "to", "come", "take", "my", "possessions","cause", "you", "know", "that", "i", "m", "way", "too", "invested", "and", "i", "got", "some", "big", "plans", "and", "my", "life", "a", "story",
    "like", "instagram", "move", "alone", "don", "t", "need", "a", "middle", "man", "and", "i", "handle", "business", "i", "m", "a", "busy", "man","made", "a", "llc", "now", "i", "m", "a", "businessman", "if", "you", "want", "a", "feature", "you", "need", "fifty", "grand", "i", "been","on", "my", "way", "to", "the", "top", "been", "on", "my", "way", "to", "a", "flop", "i", "seen", "both", "sides", "y", "all", "really",
    "thought", "i", "would", "stop", "but", "i", "gotta", "pave", "out", "my", "way", "i", "ma", "take", "my", "time", "i", "seen", "all", "the","signs", "i", "seen", "all", "the", "signs", "they", "been", "tellin", "lies", "they", "been", "tellin", "lies", "watchin", "how", "i","move", "watchin", "how", "i", "move", "i", "been", "keepin", "track", "now", "watch", "out", "for", "the", "snakes", "watch", "out", "for","the", "snakes", "yeah", "watch", "out", "for", "the", "snakes", "watch", "out", "for", "the", "snakes", "yeah", "watch", "out", "for", "the","copyin", "what", "i", "do", "every", "time", "they", "wanna", "take", "what", "s", "mine", "they", "busy", "fakin", "and", "tellin", "me", "lies","now", "i", "watch", "out", "for", "the", "snakes", "watch", "out", "for", "the", "snakes", "yeah", "watch", "out", "for", "the", "snakes", "watch","out", "for", "the", "snakes", "yeah", "watch", "out", "for", "the", "copyin", "what", "i", "do", "every", "time", "they", "wanna", "take", "what","s", "mine", "they", "busy", "fakin", "and", "tellin", "me", "lies", "now", "i", "watch", "out", "for", "the", "snakes"};



    static string[] wordListturkish = { "en", "insan", "değil", "yıl", "gün", "iş", "şey", "ara", "el", "zaman", "çocuk", "içinde", "yol", "neden",
    "konu", "kadın", "ev", "göz", "dünya", "baş", "durum", "yan", "hal", "su", "ülke", "iç", "kişi", "son", "şekil", "yüz", "taraf", "adam", "ses",
    "kız", "para", "anne", "baba", "hayat", "bilgi", "an", "sonuç", "dış", "ad", "süre", "saat", "yaş", "sorun", "devlet", "sahip", "sıra", "yüzde",
    "ay", "olay", "söz", "sistem", "kapı", "kitap", "gece", "alan", "bugün", "dönem", "arkadaş", "ürün", "aile", "erkek", "güç", "gerçek", "ilişki",
    "çevre", "yaşam", "halk", "sokak", "bey", "tarih", "özellik", "bölüm", "akıl", "anlam", "banka", "ayak", "toplum", "araç", "madde", "tür",
    "karar", "hava", "sayı", "grup", "oda", "biçim", "haber", "Allah", "soru", "arka", "yazı", "okul", "dil", "şirket", "kaynak", "program", "hareket",
    "renk", "hak", "çalışma", "açı", "parça", "gazete", "değer", "yapı", "doktor", "gelir", "görev", "amaç", "bölge", "film", "müşteri", "telefon",
    "eğitim", "deniz", "etki", "vücut", "düşünce", "milyon", "temel", "kültür", "resim", "ışık", "hanım", "hizmet", "ihtiyaç", "nokta", "yön", "oyun",
    "işlem", "oran", "orada", "dikkat", "bilgisayar", "gelecek", "oğul", "lira", "üretim", "dakika", "araba", "ağız", "duygu", "örnek", "derece", "duvar",
    "sanat", "ana", "hastalık", "öğrenci", "televizyon", "yöntem", "masa", "takım", "kafa", "müzik", "enerji", "üniversite", "spor", "türlü", "can",
    "kısım", "ölüm", "sağlık", "sabah", "internet", "teknik", "dışarı", "merkez", "ortam", "düzey", "köy", "yönetim", "aşağı", "cevap", "toprak",
    "isim", "akşam", "araştırma", "kan", "hasta", "şehir", "hafta", "trafik", "hesap", "otomobil", "yabancı", "davranış", "mutfak", "kent",
    "fiyat", "kol", "cam", "önem", "koca", "varlık", "ilgi", "satış", "içeri", "acı", "kat", "ekonomi", "fotoğraf", "hayvan", "savaş", "mal", "saç",
    "kalan", "sayfa", "teknoloji", "kurum", "sektör", "kağıt", "koku", "yüzyıl", "cadde", "pazar", "kullanım", "sınıf", "aşk", "güneş", "sigara", "ağaç", "kelime",
    "bina", "parti", "yatak", "yazar", "kulak", "öğretmen", "sebep", "yağ", "kural", "şiir", "başarı", "firma", "hükümet", "kalp", "proje", "şart",
    "hız", "köşe", "model", "balık", "piyasa", "görüş", "bura", "miktar", "meydan", "ölçü", "bahçe", "sevgi", "ekmek", "dolu", "kuruluş", "saye",
    "yardım", "malzeme", "köpek", "istek", "kardeş", "izin", "korku", "meslek", "polis", "fikir", "pencere", "taş", "ateş", "fark", "koşul", "mahalle",
    "tane", "ortak", "tip", "görüntü", "ders", "başkan", "karşılık", "numara", "defa", "batı", "sinema", "hedef", "dost", "anlayış", "kenar", "kontrol",
    "din", "plan", "beyin", "elektrik", "karı", "üstünde", "et", "çizgi", "üye", "cilt", "ruh", "süreç", "bakış", "bilim", "ifade", "beden", "kaza",
    "dağ", "adım", "çözüm", "belediye", "gelişme", "seçim", "kavram", "faaliyet", "zarar", "salon", "çeşit", "sorumluluk", "mektup", "makine",
    "maç", "yönetici", "metre", "kalite", "bitki", "değişiklik", "ilaç", "kredi", "yasa", "imkan", "ceza", "top", "uzman", "kanal", "mekân", "parmak",
    "ilke", "rol", "şarkı", "eleman", "hoca", "boy", "günlük", "politika", "suç", "sahne", "adet", "koltuk", "sanatçı", "aşama", "orman", "düzen",
    "faiz", "hikaye", "hücre", "ora", "roman", "vergi", "ağabey", "basın", "destek", "hata", "sınır", "birlik", "eser", "birey", "otobüs", "sanayi",
    "bebek", "vatandaş", "bakan", "kere", "millet", "reklam", "boyut", "dergi", "enflasyon", "geçmiş", "hastahane", "olma", "toplantı", "gazeteci",
    "içerisi", "inanç", "nitelik", "üzeri", "giriş", "toplam", "dükkan", "deri", "mücadele", "problem", "servis", "tedavi", "bakanlık", "baskı",
    "tepki", "cümle", "özgürlük", "kimlik", "mesele", "sürücü", "süt", "eşya", "aday", "ağırlık", "milyar", "sıkıntı", "Tanrı", "tavır", "yayın",
    "yatırım", "tehlike", "vakit", "daire", "fırsat", "katkı", "öykü", "uçak", "yanıt", "doğa", "burun", "çıkar", "işçi", "işletme", "mağaza", "medya",
    "artış", "kamu", "sigorta", "yaz", "yürek", "belge", "çaba", "risk", "sözcük", "demokrasi", "tuz", "cami", "çağ", "etraf", "olanak", "organ",
    "sene", "meyve", "bacak", "değişim", "kanun", "rüzgar", "cumhuriyet", "tarz", "cep telefonu", "iletişim", "müdür", "otel", "zevk", "güvenlik", "hukuk",
    "okur", "silah", "talep", "yıldız", "asker", "gaz", "uygulama", "beyan", "besin", "alışveriş", "bilinç", "çerçeve", "mevcut", "tüketici", "at", "site",
    "abla", "çiçek", "saygı", "ücret", "yetenek", "kilo", "çay", "gider", "laf", "örgüt", "ticaret", "boyun", "cihaz", "denge", "sırt", "kahve", "kas", "meclis",
    "öteki", "adres", "paşa", "sıcaklık", "güven", "marka", "yaprak", "yarar", "gönül", "hayal", "şarap", "altın", "vitamin", "ek", "yumurta", "eylem", "kesim", "kriz",
    "birim"
};

    static string[] wordList = { "species", "sample", "denial", "expansion", "fragment", "meeting", "club", "advice", "celebration", "established",
    "photography", "expect", "dough", "means", "point", "mouth", "criticism", "perforate", "prosecution", "consultation", "pop", "tape", "ash",
    "bare", "happen", "artificial", "cruelty", "wall", "preoccupation", "privacy", "minimize", "recycle", "government", "belong", "news", "colon",
    "adult", "mutual", "hour", "hit", "sight", "paint", "flower", "shatter", "dangerous", "hero", "fireplace", "aid", "practice", "fare", "harbor",
    "interest", "general", "thoughtful", "silk", "gregarious", "bird", "glimpse", "stubborn", "truth", "mislead", "native", "emphasis", "rehabilitation",
    "sofa", "consensus", "bucket", "purpose", "last", "jet", "rest", "wrist", "falsify", "dorm", "fade", "review", "bike", "lily", "enhance", "item", "blind",
    "examination", "feminine", "scramble", "killer", "nuance", "element", "minister", "withdraw", "captivate", "treatment", "accompany", "concession",
    "channel", "arena", "notorious", "interference", "divide", "low", "torture", "pan", "comment", "clothes", "crown", "agree", "snack", "plastic", "convict",
    "conviction", "conscience", "hate", "explicit", "average", "sunrise", "heroin", "solid", "hot", "lion", "nose", "mosquito", "fame", "format", "episode",
    "innovation", "rescue", "endorse", "throne", "insure", "fool around", "attention", "crystal", "lineage", "qualified", "elect", "minute", "worm", "cross", "bond",
    "announcement", "pump", "bronze", "nursery", "provincial", "disappear", "count", "toll", "infection", "delete", "premature", "wisecrack", "dismiss"
};
    public string sx;
    /// <summary>
    /// Index of the last lyric word read, shared by every song key. GetRandomWord never resets it,
    /// so switching songs continues from the old position. Example: after ten faded words artan is
    /// 9, and a shapeofyou call then reads shapeofyou[10].
    /// </summary>
    public int artan;
    /// <summary>
    /// Language switch read by GetRandomWord: "ax" selects the English lists and "ac" the Turkish
    /// ones. Any other text matches neither branch and leaves cx as it was.
    /// </summary>
    public Text ax;
    /// <summary>
    /// Mode text. "easy", "normal" and "zor" pick from a word list; anything else is passed
    /// unchanged to sarkical as a song name. All matches are case-sensitive.
    /// </summary>
    public Text zorlukicin;
    PhotonView photonview;
    /// <summary>
    /// Stop index of the first song played since Start. sarkical writes it only while sayıicinx is
    /// 0, so after faded and then snakes it still holds 178.
    /// </summary>
    public int sayixicin;
    /// <summary>
    /// One-shot flag for sayixicin. 0 means not yet written; sarkical raises it to 1 on the first
    /// song call that gets past that song's stop check.
    /// </summary>
    public int sayıicinx=0;
    /// <summary>
    /// Gates the menu check in Update. Start sets it true, each list pick in GetRandomWord sets it
    /// false, and no other code here sets it back. The "0" check therefore stays live only while
    /// rounds use song keys alone.
    /// </summary>
    public bool acmakapama;
    /// <summary>
    /// Current word and return value of GetRandomWord. List picks, sarkical and the gonder RPC all
    /// write it; a call that changes nothing returns the previous word.
    /// </summary>
    public string cx;

    /// <summary>
    /// Runs every frame. It leaves the current scene as soon as textd shows "0", but only while
    /// acmakapama is still true.
    /// </summary>
    public void Update()
    {
        if (acmakapama == true)
        {
            // The text is compared as a string, not parsed as a number.
            if (textd.text == "0")
            {
                
                // Application.LoadLevel loads a scene by name, so a scene called "menu" must be in
                // the build's scene list. The load replaces the current scene, and this object
                // with it unless it is kept across loads.
                Application.LoadLevel("menu");
            
            }
        }
        else
        {
            return;
        }

    }

    /// <summary>
    /// Sets the starting state the rest of the class depends on. If GetRandomWord ran before Start,
    /// artan would keep whatever value it had, for example 0, and the first song call would read
    /// index 1 and skip index 0.
    /// </summary>
    void Start()
    {
        // Set to -1 because sarkical increments before it reads: the first call yields index 0.
        artan = -1;
        // Turns the menu check on for a new round.
        acmakapama = true;
        // Lets the first song call record its stop index in sayixicin.
        sayıicinx = 0;
    }

   /// <summary>
   /// Advances through one lyric array by one word per call. While artan is below the key's stop
   /// index, it adds one to artan and stores that element in cx. Once artan reaches or passes the
   /// stop index, it returns with cx unchanged, so GetRandomWord keeps returning the last word
   /// read. An unknown key matches no branch and changes nothing. The four ifs are separate rather
   /// than else-if, but the keys are distinct, so at most one runs.
   /// </summary>
   public void sarkical(string sarkiismi)
    {
        // Trace: with artan at -1 the first call reads faded[0]. At artan 177 a call reads
        // faded[178]. At 178 the guard returns, so this key yields indices 0 to 178, which is 179
        // words.
        if (sarkiismi == "faded")
        {
            // The guard is checked before the increment, so this branch never moves artan past
            // 178. Because artan is shared, a round that reached 500 on shapeofyou and then
            // switches to faded returns here at once, and cx keeps the shapeofyou word.
            if (artan >= 178)
            {
                return;
            }
            if (sayıicinx == 0)
            {
                // Written only when the flag is still 0, that is, on the first song call since
                // Start.
                sayixicin = 178;
                sayıicinx++;
            }
            // Increment before reading, so after the read artan always names the index whose word
            // is now in cx.
            artan++;
            cx= faded[artan];
        }
        if (sarkiismi == "shapeofyou")
        {
            // Here the stop index is 665, the array's last. Calls take indices 0 to 665, which is
            // 666 words, and later calls keep the last one.
            if (artan >= 665)
            {
                return;
            }
            // This writes sayixicin only if no song call has done so yet. Starting with faded and
            // then switching here leaves sayixicin at 178.
            if (sayıicinx == 0)
            {
                sayixicin = 665;
                sayıicinx++;
            }
            artan++;
            cx = shapeofyou[artan];
        }
        // Same pattern with stop index 364: calls read indices 0 through 364, which is 365 words,
        // and later calls keep returning the last one.
        if (sarkiismi == "justinbiebersorry")
        {
            if (artan >= 364)
            {
                return;
            }
            // As in the other branches, the first song call since Start fixes sayixicin at this
            // song's stop index.
            if (sayıicinx == 0)
            {
                sayixicin = 364;
                sayıicinx++;
            }
            artan++;
            cx = justinbiebersorry[artan];
        }
        if (sarkiismi == "snakes")
        {
            // Here the stop index is 683. Once artan reaches it, no further word is read.
            if (artan >= 683)
            {
                return;
            }
            // The stop index is recorded only if this is the first song since Start; otherwise
            // sayixicin keeps the earlier song's value.
            if (sayıicinx == 0)
            {
                sayixicin = 683;
                sayıicinx++;
            }
            // artan may already be above zero from another song, so this read can begin in the
            // middle of the array.
            artan++;
            cx = snakes[artan];
        }

    }


    /// <summary>
    /// Chooses the next word from the language in ax and the mode in zorlukicin, then returns cx.
    /// List modes pick uniformly at random with repeats allowed, so the same word can come twice in
    /// a row. Song modes hand off to sarkical, which steps in order. The result is whatever cx
    /// holds when the method ends.
    /// </summary>
    public string GetRandomWord()
    {
        // Exact, case-sensitive match on the label text.
        if (ax.text == "ax")
        {
            if (zorlukicin.text == "easy")
            {
                // Any list pick turns off the menu check in Update for the rest of this object's
                // life, or until Start runs again.
                acmakapama = false;
                // Random.Range with int arguments excludes the upper bound, so the index runs from
                // 0 to Length - 1 and never overruns. For a four-word list it returns 0, 1, 2 or
                // 3.
                int wordIndex = Random.Range(0, wordListeasy.Length);
                // Only this branch shares the word over the network. It is stored under the key
                // "word" in the local player's custom properties, which Photon syncs to the room,
                // and is also sent directly to every client through gonder.
                ExitGames.Client.Photon.Hashtable hashTableName = new ExitGames.Client.Photon.Hashtable();
                hashTableName.Add("word", wordListeasy[wordIndex]);
                PhotonNetwork.player.SetCustomProperties(hashTableName);
                // PhotonTargets.All includes this client, so gonder also runs here and is the only
                // place this branch writes cx. The argument is read back from CustomProperties
                // under "word", so that key must match the one given to Add.
                photonView.RPC("gonder", PhotonTargets.All, PhotonNetwork.player.CustomProperties["word"]);
            }
            else if (zorlukicin.text == "normal")
            {
                acmakapama = false;
                int wordIndex = Random.Range(0, wordListnormal.Length);
                // Unlike the easy branch, this sets cx only on this client; no property or RPC is
                // sent.
                cx = wordListnormal[wordIndex];
            }
            else if (zorlukicin.text == "zor")
            {
                acmakapama = false;
                int wordIndex = Random.Range(0, wordListzor.Length);
                // Local pick from the English "zor" pool; other clients do not learn this word.
                cx = wordListzor[wordIndex];
            }
            else
            {
                // Any other mode text is treated as a song key. acmakapama is not changed on this
                // path, so the menu check in Update stays on.
                sarkical(zorlukicin.text);
            }
        }
        else if(ax.text == "ac")
        {

            // Turkish branch: the same three modes as English, but every pick is local, and none
            // of them goes through Photon.
            if (zorlukicin.text == "easy")
            {
                acmakapama = false;
                int wordIndex = Random.Range(0, wordListturkisheasy.Length);
                // The pick lands directly in cx on this client only.
                cx = wordListturkisheasy[wordIndex];
            }
            else if (zorlukicin.text == "normal")
            {
                acmakapama = false;
                int wordIndex = Random.Range(0, wordListturkishnormal.Length);
                cx = wordListturkishnormal[wordIndex];
            }
            else if (zorlukicin.text == "zor")
            {
                acmakapama = false;
                int wordIndex = Random.Range(0, wordListturkishzor.Length);
                // Local pick from the Turkish "zor" pool, with the same 0 to Length - 1 index
                // range.
                cx = wordListturkishzor[wordIndex];
            }
            else
            {
                // Song keys ignore the language: the same lyric arrays are used whether ax reads
                // "ax" or "ac".
                sarkical(zorlukicin.text);
            }

        }
    




        // If ax matched neither label, nothing above ran and the previous cx is returned
        // unchanged.
        return cx;
    }

   void SetWord(string x) {

    }


    /// <summary>
    /// PunRPC marks gonder as callable by name through photonView.RPC. The string "gonder" in
    /// GetRandomWord must match this method name, and the sent value must fit its single string
    /// parameter.
    /// </summary>
    [PunRPC]
    public void gonder(string nameToSend)
    {
       // Overwrites the receiver's cx without checking the receiver's language or mode, so a
       // client in another mode also takes the word the sender chose.
       cx = nameToSend;
    }
}
