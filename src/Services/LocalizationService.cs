/*
 * Switches the visible text of a WinUI visual tree between Thai and English by walking the tree
 * and swapping whole strings through a fixed lookup table. Apply picks the direction, and
 * TranslateTree recurses through visual children, rewriting text-bearing properties on each
 * element it finds. Translate looks up the trimmed text, falling back to two regex patterns only
 * when going to English. The English-to-Thai table is built from the Thai-to-English one, so new
 * phrases only need to be added once.
 */
using System.Text.RegularExpressions;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace PelveLix.Services;

public static partial class LocalizationService
{
    public static void Apply(DependencyObject root, string language)
    {
        // Only "en", in any letter case, selects English; any other value, including null,
        // translates toward Thai.
        var toEnglish = string.Equals(language, "en", StringComparison.OrdinalIgnoreCase);
        TranslateTree(root, toEnglish);
    }

    private static void TranslateTree(DependencyObject element, bool toEnglish)
    {
        // These branches are exclusive, so each element gets at most one of them; the tooltip
        // check below runs for every element regardless.
        if (element is TextBlock textBlock)
        {
            // ตั้งค่าเฉพาะเมื่อคำแปลต่างไป เพื่อไม่ให้ Binding ของแถวในรายการหลุด
            var translatedText = Translate(textBlock.Text, toEnglish);
            if (translatedText != textBlock.Text)
            {
                textBlock.Text = translatedText;
            }
        }
        else if (element is ContentControl { Content: string content } contentControl)
        {
            contentControl.Content = Translate(content, toEnglish);
        }
        else if (element is TextBox textBox)
        {
            if (textBox.Header is string header)
            {
                textBox.Header = Translate(header, toEnglish);
            }
            // A null or blank placeholder passes through Translate unchanged, so the assignment is
            // harmless when none is set.
            textBox.PlaceholderText = Translate(textBox.PlaceholderText, toEnglish);
        }
        else if (element is PasswordBox passwordBox)
        {
            if (passwordBox.Header is string header)
            {
                passwordBox.Header = Translate(header, toEnglish);
            }
            passwordBox.PlaceholderText = Translate(passwordBox.PlaceholderText, toEnglish);
        }
        else if (element is AutoSuggestBox autoSuggestBox)
        {
            autoSuggestBox.PlaceholderText = Translate(autoSuggestBox.PlaceholderText, toEnglish);
        }

        // Only tooltips set as plain strings are translated; tooltip objects are left as they are.
        if (element is FrameworkElement frameworkElement
            && ToolTipService.GetToolTip(frameworkElement) is string toolTip)
        {
            ToolTipService.SetToolTip(frameworkElement, Translate(toolTip, toEnglish));
        }

        // Only children present in the visual tree at call time are visited.
        var childCount = VisualTreeHelper.GetChildrenCount(element);
        for (var index = 0; index < childCount; index++)
        {
            TranslateTree(VisualTreeHelper.GetChild(element, index), toEnglish);
        }
    }

    /// <summary>
    /// Returns the input unchanged when nothing matches. For a dictionary hit, the surrounding
    /// whitespace is kept: "  ค้นหา " trims to "ค้นหา", which maps to "Search", and Replace gives "
    /// Search ".
    /// </summary>
    private static string Translate(string value, bool toEnglish)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return value;
        }

        var trimmed = value.Trim();
        // The dictionary lookup runs before the patterns, so a bare "เพลง" becomes "Songs" rather
        // than going through the song-count pattern.
        var dictionary = toEnglish ? ThaiToEnglish : EnglishToThai;
        if (dictionary.TryGetValue(trimmed, out var translated))
        {
            return value.Replace(trimmed, translated, StringComparison.Ordinal);
        }

        if (toEnglish)
        {
            // For example, "1,234 เพลง" yields "1,234 songs". The result is built from the trimmed
            // text, so outer whitespace is dropped on these pattern paths.
            var countMatch = SongCountRegex().Match(trimmed);
            if (countMatch.Success)
            {
                return $"{countMatch.Groups[1].Value} songs";
            }

            var welcomeMatch = WelcomeRegex().Match(trimmed);
            if (welcomeMatch.Success)
            {
                return $"Welcome {welcomeMatch.Groups[1].Value}";
            }
        }

        // No patterns run toward Thai, so text such as "12 songs" stays in English.
        return value;
    }

    /// <summary>
    /// Anchored to the whole trimmed string. Group 1 keeps digits and commas together, and the
    /// space before the Thai word is optional.
    /// </summary>
    [GeneratedRegex(@"^([\d,]+)\s*เพลง$")]
    private static partial Regex SongCountRegex();

    /// <summary>
    /// At least one whitespace character must follow the greeting; everything after it is captured
    /// as the name.
    /// </summary>
    [GeneratedRegex(@"^ยินดีต้อนรับ\s+(.+)$")]
    private static partial Regex WelcomeRegex();

    /// <summary>
    /// Ordinal comparison means a key must equal the trimmed text exactly, character for character.
    /// Several Thai keys can share one English value, for example two entries that both map to
    /// "Playlist name".
    /// </summary>
    private static readonly Dictionary<string, string> ThaiToEnglish = new(StringComparer.Ordinal)
    {
        ["หน้าหลัก"] = "Home",
        ["เพลงทั้งหมด"] = "All songs",
        ["ค้นหา"] = "Search",
        ["คลังของฉัน"] = "Your Library",
        ["เพลงที่ถูกใจ"] = "Liked Songs",
        ["ฟังล่าสุด"] = "Recently Played",
        ["ค้นหาในคลังนี้"] = "Search this library",
        ["เพลย์ลิสต์"] = "Playlists",
        ["อัลบั้ม"] = "Albums",
        ["ศิลปิน"] = "Artists",
        ["เพลง"] = "Songs",
        ["ทั้งหมด"] = "All",
        ["ดูทั้งหมด"] = "Show all",
        ["สร้าง"] = "Create",
        ["แก้ไข"] = "Edit",
        ["ลบ"] = "Delete",
        ["ยกเลิก"] = "Cancel",
        ["บันทึก"] = "Save",
        ["เพิ่ม"] = "Add",
        ["ปิด"] = "Close",
        ["การตั้งค่า"] = "Settings",
        ["การแจ้งเตือน"] = "Notifications",
        ["เข้าสู่ระบบ"] = "Log in",
        ["สมัครสมาชิก"] = "Sign up",
        ["ออกจากระบบ"] = "Log out",
        ["เข้าสู่ระบบด้วย Google"] = "Continue with Google",
        ["ยังไม่มีบัญชี? สมัครสมาชิก"] = "No account yet? Sign up",
        ["มีบัญชีแล้ว? เข้าสู่ระบบ"] = "Already have an account? Log in",
        ["ชื่อผู้ใช้หรืออีเมล"] = "Username or email",
        ["ชื่อที่แสดง"] = "Display name",
        ["อีเมล"] = "Email",
        ["รหัสผ่าน"] = "Password",
        ["รหัสผ่านปัจจุบัน"] = "Current password",
        ["รหัสผ่านใหม่"] = "New password",
        ["ยืนยันรหัสผ่านใหม่"] = "Confirm new password",
        ["สร้างบัญชี"] = "Create account",
        ["การตั้งค่าเสียง การเล่น คลังเพลง ภาษา และการแสดงผล"] = "Audio, playback, library, language, and display settings",
        ["เสียง การเล่น คลังเพลง ภาษา และการแสดงผล"] = "Audio, playback, library, language, and display",
        ["เล่นเพลงถัดไปอัตโนมัติ"] = "Autoplay next song",
        ["เล่นเพลงลำดับถัดไปเมื่อเพลงจบ"] = "Play the next queued song when playback ends",
        ["เมื่ออัลบั้มจบ"] = "When an album ends",
        ["เลือกไม่เล่น เล่นอัลบั้มถัดไป หรือสุ่มอัลบั้ม"] = "Choose off, next album, or a random album",
        ["ไม่เล่น"] = "Off",
        ["อัลบั้มถัดไป"] = "Next album",
        ["สุ่มอัลบั้ม"] = "Random album",
        ["แสดงเครื่องเล่นขนาดย่อ"] = "Show compact player",
        ["คลังเพลงแบบกระชับ"] = "Use compact library layout",
        ["แสดงแผงกำลังเล่น"] = "Show Now Playing panel",
        ["ลดภาพเคลื่อนไหว"] = "Reduce motion",
        ["ภาษา"] = "Language",
        ["คุณภาพเสียง"] = "Audio quality",
        ["อัตโนมัติ"] = "Automatic",
        ["คุณภาพสูง"] = "High quality",
        ["ประหยัดข้อมูล"] = "Data saver",
        ["บันทึกการตั้งค่า"] = "Save settings",
        ["ค้นหาการตั้งค่า"] = "Search settings",
        ["บัญชี"] = "Account",
        ["โปรไฟล์"] = "Profile",
        ["แก้ไขบัญชี"] = "Edit account",
        ["แก้ไขข้อมูลส่วนตัว รูปโปรไฟล์ และรหัสผ่าน"] = "Edit profile details, profile picture, and password",
        ["ตรวจหาและติดตั้งเวอร์ชันล่าสุดจากเว็บไซต์"] = "Check for and install the latest version from the website",
        ["ตรวจสอบอัปเดต"] = "Check for updates",
        ["ไม่พบการตั้งค่าที่ตรงกับคำค้นหา"] = "No matching settings found",
        ["ข้อมูลบัญชี"] = "Account details",
        ["ความปลอดภัย"] = "Security",
        ["เปลี่ยนรูปโปรไฟล์"] = "Change profile picture",
        ["บันทึกข้อมูลส่วนตัว"] = "Save profile",
        ["เปลี่ยนรหัสผ่าน"] = "Change password",
        ["จำนวนครั้งที่ฟัง"] = "Total listens",
        ["สร้างเพลย์ลิสต์"] = "Create playlist",
        ["ชื่อเพลย์ลิสต์"] = "Playlist name",
        ["ชื่อ Playlist"] = "Playlist name",
        ["คำอธิบาย"] = "Description",
        ["แก้ไข Playlist"] = "Edit playlist",
        ["ลบ Playlist"] = "Delete playlist",
        ["เพิ่มอัลบั้มใน Playlist"] = "Add album to playlist",
        ["เพิ่มในเพลย์ลิสต์"] = "Add to playlist",
        ["ลบจาก Playlist"] = "Remove from playlist",
        ["เพิ่มเข้าคิว"] = "Add to queue",
        ["คิวเพลง"] = "Queue",
        ["เปิดหน้าเพลง"] = "Open song",
        ["เพิ่มเติม"] = "More",
        ["เพลงก่อนหน้า"] = "Previous song",
        ["เพลงถัดไป"] = "Next song",
        ["สุ่มเล่น"] = "Shuffle",
        ["เล่นซ้ำ"] = "Repeat",
        ["กำลังเล่นจาก"] = "Now playing from",
        ["อ่านทั้งหมดแล้ว"] = "Mark all as read",
        ["ข่าวสาร เพลงใหม่ และข้อความจากระบบ"] = "News, new releases, and system messages",
        ["ค้นหาเพลง ศิลปิน หรืออัลบั้ม"] = "Search songs, artists, or albums",
        ["ผลการค้นหา"] = "Search results",
        ["เลือกให้คุณ"] = "Made for you",
        ["เพลงยอดนิยม"] = "Popular songs",
        ["อัลบั้มล่าสุด"] = "Latest albums",
        ["ศิลปิน"] = "Artists",
        ["เปิดเพลงยอดนิยม"] = "Play popular songs",
        ["ดูเพลงทั้งหมด"] = "Browse all songs",
        ["เพลงทั้งหมดที่คุณอยากฟัง"] = "All the music you want",
        ["บัญชีสมาชิก"] = "Member account",
        ["ผู้ฟัง"] = "Listener",
    };

    /// <summary>
    /// Static initializers run in textual order, so this field must stay below ThaiToEnglish, which
    /// it reads. Grouping by English value keeps only the first Thai key the enumeration yields, so
    /// English text shared by several Thai phrases always maps back to a single one of them.
    /// </summary>
    private static readonly Dictionary<string, string> EnglishToThai = ThaiToEnglish
        .GroupBy(item => item.Value, StringComparer.Ordinal)
        .ToDictionary(group => group.Key, group => group.First().Key, StringComparer.Ordinal);
}
