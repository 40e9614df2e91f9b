/*
 * Converts between .NET strings and a byte encoding in which bytes 0x20 to 0x7F are ASCII and
 * other values come from one shared lookup table. GetBinary writes a string into a fixed-size,
 * zero-padded buffer, and GetText reads such a buffer from a start offset up to the first zero
 * byte. Both directions search the same ordered list and take the first hit, so where several
 * strings share bytes, or one string appears twice, list order decides the result. Text with no
 * entry is written as 0x8E, which decodes back to "■", so unsupported characters come back as that
 * mark instead of failing.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text;

#pragma warning disable 1591

namespace SyraZo.Internal
{
    /// <summary>
    /// Holds no state other than the static table, which is filled once when the class is first
    /// used, so neither method needs a setup call before it.
    /// </summary>
    internal static class WatchTextConverter
    {
        /// <summary>
        /// Ordered table of text-to-bytes pairs. A halfwidth katakana, its katakana and its
        /// hiragana share one byte and are listed halfwidth first, so GetText, which takes the
        /// first entry whose Data matches, returns the halfwidth form: 0xB1 decodes to "ｱ", never
        /// "ア" or "あ". GetBinary takes the first entry whose Text matches, so a text listed twice,
        /// such as "°" (0xDF, then 0x86) or "・" (0xA5, then 0x89), encodes to its earlier byte.
        /// Voiced and semi-voiced kana are two bytes: the base kana byte followed by 0xDE or 0xDF.
        /// </summary>
        static readonly List<CharConvertInfo> sCharConvertList = new List<CharConvertInfo>()
        {
            new CharConvertInfo("\u3000", new byte[]{ 0x20 }),
            new CharConvertInfo("！", new byte[]{ 0x21 }),
            new CharConvertInfo("”", new byte[]{ 0x22 }),
            new CharConvertInfo("＃", new byte[]{ 0x23 }),
            new CharConvertInfo("＄", new byte[]{ 0x24 }),
            new CharConvertInfo("％", new byte[]{ 0x25 }),
            new CharConvertInfo("＆", new byte[]{ 0x26 }),
            new CharConvertInfo("’", new byte[]{ 0x27 }),
            new CharConvertInfo("（", new byte[]{ 0x28 }),
            new CharConvertInfo("）", new byte[]{ 0x29 }),
            new CharConvertInfo("＊", new byte[]{ 0x2A }),
            new CharConvertInfo("＋", new byte[]{ 0x2B }),
            new CharConvertInfo("，", new byte[]{ 0x2C }),
            new CharConvertInfo("－", new byte[]{ 0x2D }),
            new CharConvertInfo("．", new byte[]{ 0x2E }),
            new CharConvertInfo("／", new byte[]{ 0x2F }),
            new CharConvertInfo("０", new byte[]{ 0x30 }),
            new CharConvertInfo("１", new byte[]{ 0x31 }),
            new CharConvertInfo("２", new byte[]{ 0x32 }),
            new CharConvertInfo("３", new byte[]{ 0x33 }),
            new CharConvertInfo("４", new byte[]{ 0x34 }),
            new CharConvertInfo("５", new byte[]{ 0x35 }),
            new CharConvertInfo("６", new byte[]{ 0x36 }),
            new CharConvertInfo("７", new byte[]{ 0x37 }),
            new CharConvertInfo("８", new byte[]{ 0x38 }),
            new CharConvertInfo("９", new byte[]{ 0x39 }),
            new CharConvertInfo("；", new byte[]{ 0x3B }),
            new CharConvertInfo("＜", new byte[]{ 0x3C }),
            new CharConvertInfo("＝", new byte[]{ 0x3D }),
            new CharConvertInfo("＞", new byte[]{ 0x3E }),
            new CharConvertInfo("？", new byte[]{ 0x3F }),
            new CharConvertInfo("＠", new byte[]{ 0x40 }),
            new CharConvertInfo("Ａ", new byte[]{ 0x41 }),
            new CharConvertInfo("Ｂ", new byte[]{ 0x42 }),
            new CharConvertInfo("Ｃ", new byte[]{ 0x43 }),
            new CharConvertInfo("Ｄ", new byte[]{ 0x44 }),
            new CharConvertInfo("Ｅ", new byte[]{ 0x45 }),
            new CharConvertInfo("Ｆ", new byte[]{ 0x46 }),
            new CharConvertInfo("Ｇ", new byte[]{ 0x47 }),
            new CharConvertInfo("Ｈ", new byte[]{ 0x48 }),
            new CharConvertInfo("Ｉ", new byte[]{ 0x49 }),
            new CharConvertInfo("Ｊ", new byte[]{ 0x4A }),
            new CharConvertInfo("Ｋ", new byte[]{ 0x4B }),
            new CharConvertInfo("Ｌ", new byte[]{ 0x4C }),
            new CharConvertInfo("Ｍ", new byte[]{ 0x4D }),
            new CharConvertInfo("Ｎ", new byte[]{ 0x4E }),
            new CharConvertInfo("Ｏ", new byte[]{ 0x4F }),
            new CharConvertInfo("Ｐ", new byte[]{ 0x50 }),
            new CharConvertInfo("Ｑ", new byte[]{ 0x51 }),
            new CharConvertInfo("Ｒ", new byte[]{ 0x52 }),
            new CharConvertInfo("Ｓ", new byte[]{ 0x53 }),
            new CharConvertInfo("Ｔ", new byte[]{ 0x54 }),
            new CharConvertInfo("Ｕ", new byte[]{ 0x55 }),
            new CharConvertInfo("Ｖ", new byte[]{ 0x56 }),
            new CharConvertInfo("Ｗ", new byte[]{ 0x57 }),
            new CharConvertInfo("Ｘ", new byte[]{ 0x58 }),
            new CharConvertInfo("Ｙ", new byte[]{ 0x59 }),
            new CharConvertInfo("Ｚ", new byte[]{ 0x5A }),
            new CharConvertInfo("［", new byte[]{ 0x5B }),
            new CharConvertInfo("］", new byte[]{ 0x5D }),
            new CharConvertInfo("＾", new byte[]{ 0x5E }),
            new CharConvertInfo("＿", new byte[]{ 0x5F }),
            new CharConvertInfo("‘", new byte[]{ 0x60 }),
            new CharConvertInfo("ａ", new byte[]{ 0x61 }),
            new CharConvertInfo("ｂ", new byte[]{ 0x62 }),
            new CharConvertInfo("ｃ", new byte[]{ 0x63 }),
            new CharConvertInfo("ｄ", new byte[]{ 0x64 }),
            new CharConvertInfo("ｅ", new byte[]{ 0x65 }),
            new CharConvertInfo("ｆ", new byte[]{ 0x66 }),
            new CharConvertInfo("ｇ", new byte[]{ 0x67 }),
            new CharConvertInfo("ｈ", new byte[]{ 0x68 }),
            new CharConvertInfo("ｉ", new byte[]{ 0x69 }),
            new CharConvertInfo("ｊ", new byte[]{ 0x6A }),
            new CharConvertInfo("ｋ", new byte[]{ 0x6B }),
            new CharConvertInfo("ｌ", new byte[]{ 0x6C }),
            new CharConvertInfo("ｍ", new byte[]{ 0x6D }),
            new CharConvertInfo("ｎ", new byte[]{ 0x6E }),
            new CharConvertInfo("ｏ", new byte[]{ 0x6F }),
            new CharConvertInfo("ｐ", new byte[]{ 0x70 }),
            new CharConvertInfo("ｑ", new byte[]{ 0x71 }),
            new CharConvertInfo("ｒ", new byte[]{ 0x72 }),
            new CharConvertInfo("ｓ", new byte[]{ 0x73 }),
            new CharConvertInfo("ｔ", new byte[]{ 0x74 }),
            new CharConvertInfo("ｕ", new byte[]{ 0x75 }),
            new CharConvertInfo("ｖ", new byte[]{ 0x76 }),
            new CharConvertInfo("ｗ", new byte[]{ 0x77 }),
            new CharConvertInfo("ｘ", new byte[]{ 0x78 }),
            new CharConvertInfo("ｙ", new byte[]{ 0x79 }),
            new CharConvertInfo("ｚ", new byte[]{ 0x7A }),
            new CharConvertInfo("｛", new byte[]{ 0x7B }),
            new CharConvertInfo("｜", new byte[]{ 0x7C }),
            new CharConvertInfo("｝", new byte[]{ 0x7D }),
            new CharConvertInfo("～", new byte[]{ 0x7E }),
            new CharConvertInfo("｡", new byte[]{ 0xA1 }),
            new CharConvertInfo("。", new byte[]{ 0xA1 }),
            new CharConvertInfo("｢", new byte[]{ 0xA2 }),
            new CharConvertInfo("「", new byte[]{ 0xA2 }),
            new CharConvertInfo("｣", new byte[]{ 0xA3 }),
            new CharConvertInfo("」", new byte[]{ 0xA3 }),
            new CharConvertInfo("､", new byte[]{ 0xA4 }),
            new CharConvertInfo("、", new byte[]{ 0xA4 }),
            new CharConvertInfo("･", new byte[]{ 0xA5 }),
            new CharConvertInfo("・", new byte[]{ 0xA5 }),
            new CharConvertInfo("ｦ", new byte[]{ 0xA6 }),
            new CharConvertInfo("ヲ", new byte[]{ 0xA6 }),
            new CharConvertInfo("を", new byte[]{ 0xA6 }),
            new CharConvertInfo("ｧ", new byte[]{ 0xA7 }),
            new CharConvertInfo("ァ", new byte[]{ 0xA7 }),
            new CharConvertInfo("ぁ", new byte[]{ 0xA7 }),
            new CharConvertInfo("ｨ", new byte[]{ 0xA8 }),
            new CharConvertInfo("ィ", new byte[]{ 0xA8 }),
            new CharConvertInfo("ぃ", new byte[]{ 0xA8 }),
            new CharConvertInfo("ｩ", new byte[]{ 0xA9 }),
            new CharConvertInfo("ゥ", new byte[]{ 0xA9 }),
            new CharConvertInfo("ぅ", new byte[]{ 0xA9 }),
            new CharConvertInfo("ｪ", new byte[]{ 0xAA }),
            new CharConvertInfo("ェ", new byte[]{ 0xAA }),
            new CharConvertInfo("ぇ", new byte[]{ 0xAA }),
            new CharConvertInfo("ｫ", new byte[]{ 0xAB }),
            new CharConvertInfo("ォ", new byte[]{ 0xAB }),
            new CharConvertInfo("ぉ", new byte[]{ 0xAB }),
            new CharConvertInfo("ｬ", new byte[]{ 0xAC }),
            new CharConvertInfo("ャ", new byte[]{ 0xAC }),
            new CharConvertInfo("ゃ", new byte[]{ 0xAC }),
            new CharConvertInfo("ｭ", new byte[]{ 0xAD }),
            new CharConvertInfo("ュ", new byte[]{ 0xAD }),
            new CharConvertInfo("ゅ", new byte[]{ 0xAD }),
            new CharConvertInfo("ｮ", new byte[]{ 0xAE }),
            new CharConvertInfo("ョ", new byte[]{ 0xAE }),
            new CharConvertInfo("ょ", new byte[]{ 0xAE }),
            new CharConvertInfo("ｯ", new byte[]{ 0xAF }),
            new CharConvertInfo("ッ", new byte[]{ 0xAF }),
            new CharConvertInfo("っ", new byte[]{ 0xAF }),
            new CharConvertInfo("ー", new byte[]{ 0xB0 }),
            new CharConvertInfo("ｱ", new byte[]{ 0xB1 }),
            new CharConvertInfo("ア", new byte[]{ 0xB1 }),
            new CharConvertInfo("あ", new byte[]{ 0xB1 }),
            new CharConvertInfo("ｲ", new byte[]{ 0xB2 }),
            new CharConvertInfo("イ", new byte[]{ 0xB2 }),
            new CharConvertInfo("い", new byte[]{ 0xB2 }),
            new CharConvertInfo("ｳ", new byte[]{ 0xB3 }),
            new CharConvertInfo("ウ", new byte[]{ 0xB3 }),
            new CharConvertInfo("う", new byte[]{ 0xB3 }),
            new CharConvertInfo("ｴ", new byte[]{ 0xB4 }),
            new CharConvertInfo("エ", new byte[]{ 0xB4 }),
            new CharConvertInfo("え", new byte[]{ 0xB4 }),
            new CharConvertInfo("ｵ", new byte[]{ 0xB5 }),
            new CharConvertInfo("オ", new byte[]{ 0xB5 }),
            new CharConvertInfo("お", new byte[]{ 0xB5 }),
            new CharConvertInfo("ｶ", new byte[]{ 0xB6 }),
            new CharConvertInfo("カ", new byte[]{ 0xB6 }),
            new CharConvertInfo("か", new byte[]{ 0xB6 }),
            new CharConvertInfo("ｷ", new byte[]{ 0xB7 }),
            new CharConvertInfo("キ", new byte[]{ 0xB7 }),
            new CharConvertInfo("き", new byte[]{ 0xB7 }),
            new CharConvertInfo("ｸ", new byte[]{ 0xB8 }),
            new CharConvertInfo("ク", new byte[]{ 0xB8 }),
            new CharConvertInfo("く", new byte[]{ 0xB8 }),
            new CharConvertInfo("ｹ", new byte[]{ 0xB9 }),
            new CharConvertInfo("ケ", new byte[]{ 0xB9 }),
            new CharConvertInfo("け", new byte[]{ 0xB9 }),
            new CharConvertInfo("ｺ", new byte[]{ 0xBA }),
            new CharConvertInfo("コ", new byte[]{ 0xBA }),
            new CharConvertInfo("こ", new byte[]{ 0xBA }),
            new CharConvertInfo("ｻ", new byte[]{ 0xBB }),
            new CharConvertInfo("サ", new byte[]{ 0xBB }),
            new CharConvertInfo("さ", new byte[]{ 0xBB }),
            new CharConvertInfo("ｼ", new byte[]{ 0xBC }),
            new CharConvertInfo("シ", new byte[]{ 0xBC }),
            new CharConvertInfo("し", new byte[]{ 0xBC }),
            new CharConvertInfo("ｽ", new byte[]{ 0xBD }),
            new CharConvertInfo("ス", new byte[]{ 0xBD }),
            new CharConvertInfo("す", new byte[]{ 0xBD }),
            new CharConvertInfo("ｾ", new byte[]{ 0xBE }),
            new CharConvertInfo("セ", new byte[]{ 0xBE }),
            new CharConvertInfo("せ", new byte[]{ 0xBE }),
            new CharConvertInfo("ｿ", new byte[]{ 0xBF }),
            new CharConvertInfo("ソ", new byte[]{ 0xBF }),
            new CharConvertInfo("そ", new byte[]{ 0xBF }),
            new CharConvertInfo("ﾀ", new byte[]{ 0xC0 }),
            new CharConvertInfo("タ", new byte[]{ 0xC0 }),
            new CharConvertInfo("た", new byte[]{ 0xC0 }),
            new CharConvertInfo("ﾁ", new byte[]{ 0xC1 }),
            new CharConvertInfo("チ", new byte[]{ 0xC1 }),
            new CharConvertInfo("ち", new byte[]{ 0xC1 }),
            new CharConvertInfo("ﾂ", new byte[]{ 0xC2 }),
            new CharConvertInfo("ツ", new byte[]{ 0xC2 }),
            new CharConvertInfo("つ", new byte[]{ 0xC2 }),
            new CharConvertInfo("ﾃ", new byte[]{ 0xC3 }),
            new CharConvertInfo("テ", new byte[]{ 0xC3 }),
            new CharConvertInfo("て", new byte[]{ 0xC3 }),
            new CharConvertInfo("ﾄ", new byte[]{ 0xC4 }),
            new CharConvertInfo("ト", new byte[]{ 0xC4 }),
            new CharConvertInfo("と", new byte[]{ 0xC4 }),
            new CharConvertInfo("ﾅ", new byte[]{ 0xC5 }),
            new CharConvertInfo("ナ", new byte[]{ 0xC5 }),
            new CharConvertInfo("な", new byte[]{ 0xC5 }),
            new CharConvertInfo("ﾆ", new byte[]{ 0xC6 }),
            new CharConvertInfo("ニ", new byte[]{ 0xC6 }),
            new CharConvertInfo("に", new byte[]{ 0xC6 }),
            new CharConvertInfo("ﾇ", new byte[]{ 0xC7 }),
            new CharConvertInfo("ヌ", new byte[]{ 0xC7 }),
            new CharConvertInfo("ぬ", new byte[]{ 0xC7 }),
            new CharConvertInfo("ﾈ", new byte[]{ 0xC8 }),
            new CharConvertInfo("ネ", new byte[]{ 0xC8 }),
            new CharConvertInfo("ね", new byte[]{ 0xC8 }),
            new CharConvertInfo("ﾉ", new byte[]{ 0xC9 }),
            new CharConvertInfo("ノ", new byte[]{ 0xC9 }),
            new CharConvertInfo("の", new byte[]{ 0xC9 }),
            new CharConvertInfo("ﾊ", new byte[]{ 0xCA }),
            new CharConvertInfo("ハ", new byte[]{ 0xCA }),
            new CharConvertInfo("は", new byte[]{ 0xCA }),
            new CharConvertInfo("ﾋ", new byte[]{ 0xCB }),
            new CharConvertInfo("ヒ", new byte[]{ 0xCB }),
            new CharConvertInfo("ひ", new byte[]{ 0xCB }),
            new CharConvertInfo("ﾌ", new byte[]{ 0xCC }),
            new CharConvertInfo("フ", new byte[]{ 0xCC }),
            new CharConvertInfo("ふ", new byte[]{ 0xCC }),
            new CharConvertInfo("ﾍ", new byte[]{ 0xCD }),
            new CharConvertInfo("ヘ", new byte[]{ 0xCD }),
            new CharConvertInfo("へ", new byte[]{ 0xCD }),
            new CharConvertInfo("ﾎ", new byte[]{ 0xCE }),
            new CharConvertInfo("ホ", new byte[]{ 0xCE }),
            new CharConvertInfo("ほ", new byte[]{ 0xCE }),
            new CharConvertInfo("ﾏ", new byte[]{ 0xCF }),
            new CharConvertInfo("マ", new byte[]{ 0xCF }),
            new CharConvertInfo("ま", new byte[]{ 0xCF }),
            new CharConvertInfo("ﾐ", new byte[]{ 0xD0 }),
            new CharConvertInfo("ミ", new byte[]{ 0xD0 }),
            new CharConvertInfo("み", new byte[]{ 0xD0 }),
            new CharConvertInfo("ﾑ", new byte[]{ 0xD1 }),
            new CharConvertInfo("ム", new byte[]{ 0xD1 }),
            new CharConvertInfo("む", new byte[]{ 0xD1 }),
            new CharConvertInfo("ﾒ", new byte[]{ 0xD2 }),
            new CharConvertInfo("メ", new byte[]{ 0xD2 }),
            new CharConvertInfo("め", new byte[]{ 0xD2 }),
            new CharConvertInfo("ﾓ", new byte[]{ 0xD3 }),
            new CharConvertInfo("モ", new byte[]{ 0xD3 }),
            new CharConvertInfo("も", new byte[]{ 0xD3 }),
            new CharConvertInfo("ﾔ", new byte[]{ 0xD4 }),
            new CharConvertInfo("ヤ", new byte[]{ 0xD4 }),
            new CharConvertInfo("や", new byte[]{ 0xD4 }),
            new CharConvertInfo("ﾕ", new byte[]{ 0xD5 }),
            new CharConvertInfo("ユ", new byte[]{ 0xD5 }),
            new CharConvertInfo("ゆ", new byte[]{ 0xD5 }),
            new CharConvertInfo("ﾖ", new byte[]{ 0xD6 }),
            new CharConvertInfo("ヨ", new byte[]{ 0xD6 }),
            new CharConvertInfo("よ", new byte[]{ 0xD6 }),
            new CharConvertInfo("ﾗ", new byte[]{ 0xD7 }),
            new CharConvertInfo("ラ", new byte[]{ 0xD7 }),
            new CharConvertInfo("ら", new byte[]{ 0xD7 }),
            new CharConvertInfo("ﾘ", new byte[]{ 0xD8 }),
            new CharConvertInfo("リ", new byte[]{ 0xD8 }),
            new CharConvertInfo("り", new byte[]{ 0xD8 }),
            new CharConvertInfo("ﾙ", new byte[]{ 0xD9 }),
            new CharConvertInfo("ル", new byte[]{ 0xD9 }),
            new CharConvertInfo("る", new byte[]{ 0xD9 }),
            new CharConvertInfo("ﾚ", new byte[]{ 0xDA }),
            new CharConvertInfo("レ", new byte[]{ 0xDA }),
            new CharConvertInfo("れ", new byte[]{ 0xDA }),
            new CharConvertInfo("ﾛ", new byte[]{ 0xDB }),
            new CharConvertInfo("ロ", new byte[]{ 0xDB }),
            new CharConvertInfo("ろ", new byte[]{ 0xDB }),
            new CharConvertInfo("ﾜ", new byte[]{ 0xDC }),
            new CharConvertInfo("ワ", new byte[]{ 0xDC }),
            new CharConvertInfo("わ", new byte[]{ 0xDC }),
            new CharConvertInfo("ﾝ", new byte[]{ 0xDD }),
            new CharConvertInfo("ン", new byte[]{ 0xDD }),
            new CharConvertInfo("ん", new byte[]{ 0xDD }),
            new CharConvertInfo("ﾞ", new byte[]{ 0xDE }),
            new CharConvertInfo("゛", new byte[]{ 0xDE }),
            new CharConvertInfo("ﾟ", new byte[]{ 0xDF }),
            new CharConvertInfo("°", new byte[]{ 0xDF }),
            new CharConvertInfo("゜", new byte[]{ 0xDF }),
            new CharConvertInfo("¥", new byte[]{ 0x80 }),
            new CharConvertInfo(@"\", new byte[]{ 0x80 }),
            new CharConvertInfo("￥", new byte[]{ 0x80 }),
            new CharConvertInfo(":", new byte[]{ 0x81 }),
            new CharConvertInfo("：", new byte[]{ 0x81 }),
            new CharConvertInfo("《", new byte[]{ 0x82 }),
            new CharConvertInfo("≪", new byte[]{ 0x82 }),
            new CharConvertInfo("￢", new byte[]{ 0x83 }),
            new CharConvertInfo("‐", new byte[]{ 0x84 }),
            new CharConvertInfo("-", new byte[]{ 0x84 }),
            new CharConvertInfo("￣", new byte[]{ 0x85 }),
            new CharConvertInfo("°", new byte[]{ 0x86 }),
            new CharConvertInfo("±", new byte[]{ 0x87 }),
            new CharConvertInfo("´", new byte[]{ 0x88 }),
            new CharConvertInfo("・", new byte[]{ 0x89 }),
            new CharConvertInfo(",", new byte[]{ 0x8A }),
            new CharConvertInfo("，", new byte[]{ 0x8A }),
            new CharConvertInfo("》", new byte[]{ 0x8B }),
            new CharConvertInfo("≫", new byte[]{ 0x8B }),
            new CharConvertInfo("◆", new byte[]{ 0x8C }),
            new CharConvertInfo("♪", new byte[]{ 0x8D }),
            new CharConvertInfo("■", new byte[]{ 0x8E }),
            new CharConvertInfo("\x8F", new byte[]{ 0x8F }),
            new CharConvertInfo("【", new byte[]{ 0x90 }),
            new CharConvertInfo("】", new byte[]{ 0x91 }),
            new CharConvertInfo("◀", new byte[]{ 0x92 }),
            new CharConvertInfo("←", new byte[]{ 0x92 }),
            new CharConvertInfo("▶", new byte[]{ 0x93 }),
            new CharConvertInfo("→", new byte[]{ 0x93 }),
            new CharConvertInfo("ガ", new byte[]{ 0xB6, 0xDE }),
            new CharConvertInfo("が", new byte[]{ 0xB6, 0xDE }),
            new CharConvertInfo("ギ", new byte[]{ 0xB7, 0xDE }),
            new CharConvertInfo("ぎ", new byte[]{ 0xB7, 0xDE }),
            new CharConvertInfo("グ", new byte[]{ 0xB8, 0xDE }),
            new CharConvertInfo("ぐ", new byte[]{ 0xB8, 0xDE }),
            new CharConvertInfo("ゲ", new byte[]{ 0xB9, 0xDE }),
            new CharConvertInfo("げ", new byte[]{ 0xB9, 0xDE }),
            new CharConvertInfo("ゴ", new byte[]{ 0xBA, 0xDE }),
            new CharConvertInfo("ご", new byte[]{ 0xBA, 0xDE }),
            new CharConvertInfo("ザ", new byte[]{ 0xBB, 0xDE }),
            new CharConvertInfo("ざ", new byte[]{ 0xBB, 0xDE }),
            new CharConvertInfo("ジ", new byte[]{ 0xBC, 0xDE }),
            new CharConvertInfo("じ", new byte[]{ 0xBC, 0xDE }),
            new CharConvertInfo("ズ", new byte[]{ 0xBD, 0xDE }),
            new CharConvertInfo("ず", new byte[]{ 0xBD, 0xDE }),
            new CharConvertInfo("ゼ", new byte[]{ 0xBE, 0xDE }),
            new CharConvertInfo("ぜ", new byte[]{ 0xBE, 0xDE }),
            new CharConvertInfo("ゾ", new byte[]{ 0xBF, 0xDE }),
            new CharConvertInfo("ぞ", new byte[]{ 0xBF, 0xDE }),
            new CharConvertInfo("ダ", new byte[]{ 0xC0, 0xDE }),
            new CharConvertInfo("だ", new byte[]{ 0xC0, 0xDE }),
            new CharConvertInfo("ヂ", new byte[]{ 0xC1, 0xDE }),
            new CharConvertInfo("ぢ", new byte[]{ 0xC1, 0xDE }),
            new CharConvertInfo("ヅ", new byte[]{ 0xC2, 0xDE }),
            new CharConvertInfo("づ", new byte[]{ 0xC2, 0xDE }),
            new CharConvertInfo("デ", new byte[]{ 0xC3, 0xDE }),
            new CharConvertInfo("で", new byte[]{ 0xC3, 0xDE }),
            new CharConvertInfo("ド", new byte[]{ 0xC4, 0xDE }),
            new CharConvertInfo("ど", new byte[]{ 0xC4, 0xDE }),
            new CharConvertInfo("バ", new byte[]{ 0xCA, 0xDE }),
            new CharConvertInfo("ば", new byte[]{ 0xCA, 0xDE }),
            new CharConvertInfo("ビ", new byte[]{ 0xCB, 0xDE }),
            new CharConvertInfo("び", new byte[]{ 0xCB, 0xDE }),
            new CharConvertInfo("ブ", new byte[]{ 0xCC, 0xDE }),
            new CharConvertInfo("ぶ", new byte[]{ 0xCC, 0xDE }),
            new CharConvertInfo("ベ", new byte[]{ 0xCD, 0xDE }),
            new CharConvertInfo("べ", new byte[]{ 0xCD, 0xDE }),
            new CharConvertInfo("ボ", new byte[]{ 0xCE, 0xDE }),
            new CharConvertInfo("ぼ", new byte[]{ 0xCE, 0xDE }),
            new CharConvertInfo("パ", new byte[]{ 0xCA, 0xDF }),
            new CharConvertInfo("ぱ", new byte[]{ 0xCA, 0xDF }),
            new CharConvertInfo("ピ", new byte[]{ 0xCB, 0xDF }),
            new CharConvertInfo("ぴ", new byte[]{ 0xCB, 0xDF }),
            new CharConvertInfo("プ", new byte[]{ 0xCC, 0xDF }),
            new CharConvertInfo("ぷ", new byte[]{ 0xCC, 0xDF }),
            new CharConvertInfo("ペ", new byte[]{ 0xCD, 0xDF }),
            new CharConvertInfo("ぺ", new byte[]{ 0xCD, 0xDF }),
            new CharConvertInfo("ポ", new byte[]{ 0xCE, 0xDF }),
            new CharConvertInfo("ぽ", new byte[]{ 0xCE, 0xDF }),
            new CharConvertInfo("ヴ", new byte[]{ 0xB3, 0xDE }),
        };

        /// <summary>
        /// Pairs one text element with the bytes it encodes to; Data is one or two bytes in this
        /// table, and several entries may carry equal Data.
        /// </summary>
        class CharConvertInfo
        {
            /// <summary>
            /// GetBinary compares this against a whole text element, so an entry matches only when
            /// its string equals the entire element, such as a single precomposed kana.
            /// </summary>
            public readonly string Text;
            /// <summary>
            /// GetText compares these bytes in order against the buffer; GetBinary copies them,
            /// stopping early if the output buffer fills partway through.
            /// </summary>
            public readonly byte[] Data;

            /// <summary>
            /// Stores the given references as they are; each table entry passes its own new array,
            /// so no two entries share a Data array.
            /// </summary>
            public CharConvertInfo(string text, byte[] data)
            {
                Text = text;
                Data = data;
            }
        }

        /// <summary>
        /// bytes→string
        /// </summary>
        public static string GetText(byte[] binary, int start)
        {
            // A null buffer gives null rather than an empty string, matching how GetBinary treats
            // null text.
            if (binary == null)
            {
                return null;
            }

            // Receives one decoded unit per loop pass; a unit is one byte, or several bytes when a
            // multi-byte entry matches.
            var stringBuilder = new StringBuilder();

            // start is expected to be zero or more; a start at or beyond binary.Length skips the
            // loop and returns an empty string, and a buffer with no zero byte is read to its end.
            int i = start;
            while (i < binary.Length)
            {
                // 終端
                if (binary[i] == 0)
                {
                    // A zero byte ends the text, so the zero padding GetBinary leaves after the
                    // last character is never decoded, and any bytes after the first zero are
                    // ignored even if nonzero.
                    break;
                }

                // ASCII文字
                if (0x20 <= binary[i] && binary[i] <= 0x7F)
                {
                    // Bytes 0x20 to 0x7F decode to the same code point, for example 0x41 to "A",
                    // before the table is searched; so fullwidth "Ａ", which GetBinary writes as
                    // 0x41 through its table entry, comes back as ASCII "A".
                    stringBuilder.Append((char)binary[i]);
                    i++;
                    continue;
                }

                // Reset for each position. Only bytes 0x01 to 0x1F and 0x80 to 0xFF reach the
                // table search below.
                bool matched = true;
                // First match in list order wins. Every one-byte entry for a kana precedes the
                // two-byte voiced entry starting with the same byte, so the one-byte entry wins:
                // 0xB6 0xDE decodes as "ｶ" and then "ﾞ", giving "ｶﾞ", not "ガ".
                foreach (var charConvertInfo in sCharConvertList)
                {
                    // Entries are tried whole; a partial match of a multi-byte entry counts as no
                    // match.
                    byte[] data = charConvertInfo.Data;

                    // 同じデータがある
                    if (i + data.Length - 1 < binary.Length)
                    {
                        // Skips entries that would read past the buffer end, such as a two-byte
                        // entry at the last byte. matched is only reassigned for entries that pass
                        // this check, but one-byte entries always pass, so after a full scan with
                        // no hit it is left false.
                        matched = true;
                        // Compares each byte of the entry with the buffer from i onward; the first
                        // difference rejects the entry and moves on to the next one.
                        for (int j = 0; j < data.Length; j++)
                        {
                            if (data[j] != binary[i + j])
                            {
                                matched = false;
                                break;
                            }
                        }

                        // On a hit the search stops at once, so later entries with the same bytes
                        // are never considered at this position.
                        if (matched)
                        {
                            stringBuilder.Append(charConvertInfo.Text);
                            // Moves past every byte the entry consumed, so the next pass starts at
                            // the following unit.
                            i += data.Length;
                            break;
                        }
                    }
                }

                // みつからなかった
                if (!matched)
                {
                    // Bytes with no entry, such as 0x01 to 0x1F, 0x94 to 0xA0 or 0xE0 and above,
                    // are shown as "■" and skipped one at a time, so decoding always moves
                    // forward.
                    stringBuilder.Append("■");
                    i++;
                }
            }

            // Returns what was decoded, which is an empty string when the byte at start is zero.
            return stringBuilder.ToString();
        }

        /// <summary>
        /// string→bytes
        /// </summary>
        public static byte[] GetBinary(string text, int length)
        {
            // Null text gives null instead of a zero-filled buffer, so callers receive no array at
            // all.
            if (text == null)
            {
                return null;
            }

            // The result is exactly length bytes. A new array is zero-filled, so unused bytes
            // become the terminator GetText stops at; length 0 gives an empty array and a negative
            // length throws from this allocation.
            var buf = new byte[length];

            // １文字ずつ区切る
            var enumerator = StringInfo.GetTextElementEnumerator(text);
            // Count of bytes written so far; it is both the next write position and the stop
            // condition for the loops.
            int bufLen = 0;
            // Iterates text elements, so a surrogate pair or a base character with combining marks
            // is one unit. Encoding stops as soon as the buffer is full and drops the rest of the
            // text: "ABC" with length 2 gives 0x41 0x42.
            while (enumerator.MoveNext() && bufLen < buf.Length)
            {
                // The element as a string of one or more chars; it is compared whole against the
                // table texts below.
                string s = enumerator.Current.ToString();

                // 文字配列に変換する
                char[] sc = s.ToCharArray();

                // ASCII文字
                if (sc.Length == 1 && 0x20 <= sc[0] && sc[0] <= 0x7F)
                {
                    // A single char from 0x20 to 0x7F is written as its own code before the table
                    // is searched, so entries whose text is one ASCII character, such as ":" for
                    // 0x81, never apply here; ":" is written as 0x3A. A lone char below 0x20, such
                    // as a newline, fails this test and, having no entry, becomes 0x8E.
                    buf[bufLen] = (byte)sc[0];
                    bufLen++;
                    continue;
                }

                // 変更リストから探す
                CharConvertInfo ccinfo = null;
                // Linear search for the first entry whose text equals the element; with a
                // duplicated text the earlier entry decides, so "°" becomes 0xDF, not 0x86.
                foreach (var charConvertInfo in sCharConvertList)
                {
                    // Ordinal string equality, so "ア" and "ｱ" are different keys even though both
                    // encode to 0xB1.
                    if (s == charConvertInfo.Text)
                    {
                        ccinfo = charConvertInfo;
                        break;
                    }
                }

                // A null ccinfo means no entry matched and the placeholder byte below is used.
                if (ccinfo != null)
                {
                    byte[] bcArray = ccinfo.Data;
                    // Copies the entry's bytes until the buffer fills; a two-byte voiced kana that
                    // arrives with one byte of space left is cut after its base byte, so "アガ" with
                    // length 2 gives 0xB1 0xB6, which GetText reads as "ｱｶ".
                    for (int j = 0; j < bcArray.Length && bufLen < buf.Length; j++, bufLen++)
                    {
                        // bufLen advances in the loop header, so on exit it already points past
                        // the last copied byte.
                        buf[bufLen] = bcArray[j];
                    }
                }
                else
                {
                    // みつからなかったら、「■」と同じデータにしておく
                    buf[bufLen] = 0x8E;
                    // 0x8E is the byte of "■" in the table, so any element without an entry, such
                    // as a kanji or an emoji, comes back from GetText as "■".
                    bufLen++;
                }
            }

            // Returns the whole length-sized buffer, not only the bytes written; everything past
            // bufLen stays zero.
            return buf;
        }
    }
}
