/*
 * Checks how CharacterConfig rows are parsed: the shipped category's row for each profession, the
 * InitSkill string rules with their console messages, an InitSpeed that is not a number, and
 * AreaData lookups against MapConfigCategory. Skills flattens a parsed skill list into tuples so
 * whole lists can be compared in one assertion.
 */
using System;
using System.Globalization;
using System.Linq;
using ET;
using ET.Server;
using Xunit;

namespace Tests
{
    public class ConfigTests
    {
        private static (int, int)[] Skills(CharacterConfig config)
        {
            return config.InitSkillList.Select(skill => (skill.value1, skill.value2)).ToArray();
        }

        [Fact]
        public void ShippedCharacterRowsAreParsedForEveryProfession()
        {
            CharacterConfigCategory category = new();

            foreach (PlayerProType pro in new[] { PlayerProType.CANG_LANG, PlayerProType.YU_JIAN, PlayerProType.YI_XIAN, PlayerProType.SHEN_JIAN, PlayerProType.LI_NA })
            {
                CharacterConfig config = category.Get((int)pro);
                Assert.Equal((int)pro, config.Pro);
                // Each profession's row must carry two skills numbered from pro * 1000: profession
                // 2 gives (2001, 1) and (2002, 1).
                Assert.Equal(new[] { ((int)pro * 1000 + 1, 1), ((int)pro * 1000 + 2, 1) }, Skills(config));
                // _InitSpeed must equal the raw InitSpeed text parsed under the current culture.
                Assert.Equal(float.Parse(config.InitSpeed), config._InitSpeed);
            }
            // Row 2 is also pinned to a fixed number, so the parse is not only checked against
            // itself.
            Assert.Equal(5.5f, category.Get(2)._InitSpeed);

            CultureInfo culture = CultureInfo.CurrentCulture;
            // German culture reads the point differently as a separator, so a fresh category is
            // built here to make the parse happen under this culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(5.5f, new CharacterConfigCategory().Get(2)._InitSpeed);
            }
            finally
            {
                // Restored in finally so a failed assertion does not leave later tests running
                // under German culture.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void InitSkillRules()
        {
            using ConsoleCapture console = new();

            // An empty InitSkill gives an empty list and only a warning naming the row Id, with no
            // error.
            CharacterConfig empty = new() { Id = 7, InitSkill = "", InitSpeed = "5" };
            empty.AfterEndInit();
            Assert.Empty(empty.InitSkillList);
            Assert.Contains("WARNING 配置表 CharacterConfig 字段 InitSkill 为空...Id=7", console.Text);
            Assert.DoesNotContain("ERROR", console.Text);

            // An empty segment between separators is reported as a format error, yet the pairs
            // around it are still kept.
            CharacterConfig gap = new() { Id = 8, InitSkill = "1:2||3:4", InitSpeed = "5" };
            gap.AfterEndInit();
            Assert.Equal(new[] { (1, 2), (3, 4) }, Skills(gap));
            Assert.Contains("ERROR 配置表 CharacterConfig 字段 InitSkill 格式错误...Id=8", console.Text);

            // Segments that are not exactly two colon-separated numbers, here 3 and 4:5:6, are
            // dropped with no message naming Id=9.
            CharacterConfig odd = new() { Id = 9, InitSkill = "1:2|3|4:5:6|7:8", InitSpeed = "5" };
            odd.AfterEndInit();
            Assert.Equal(new[] { (1, 2), (7, 8) }, Skills(odd));
            Assert.DoesNotContain("Id=9", console.Text);
        }

        [Fact]
        public void InitSpeedThatIsNotANumberThrows()
        {
            CharacterConfig config = new() { Id = 1, InitSkill = "1:1", InitSpeed = "fast" };

            Assert.Throws<FormatException>(() => config.AfterEndInit());
            // After the throw, _InitSpeed is expected to read 5.
            Assert.Equal(5f, config._InitSpeed);
        }

        [Fact]
        public void AreaDataResolvesItsMapConfigAndRefusesAnUnknownMap()
        {
            // AreaData reads its map rows from the static MapConfigCategory.Instance, so a fresh
            // one is installed first.
            MapConfigCategory.Instance = new MapConfigCategory();

            AreaData area = new(10002, 99L);
            Struct.AreaData structArea = new(10003, 1f, 2f);

            // Same object, not an equal copy: the constructor keeps the category's row itself.
            Assert.Same(MapConfigCategory.Instance.Get(10002), area.prop);
            Assert.Equal((10002, 99L), (area.prop.Id, area.instanceId));
            Assert.Equal(10003, structArea.prop.Id);
            // An Id with no row throws a plain Exception whose message names the table and the Id.
            Exception unknown = Assert.Throws<Exception>(() => new AreaData(424242));
            Assert.Contains("MapConfig", unknown.Message);
            Assert.Contains("424242", unknown.Message);
        }
    }
}
