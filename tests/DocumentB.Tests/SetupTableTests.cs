/*
 * Checks the camera setup tables by reflection. In every SaSetupCsv type, each public static
 * string[] field ending in _TBL is paired with the field of the same stem ending in _VAL, and both
 * must have the same length, because choice texts pair with device codes by position. Every
 * __cnv_str_val[] table of SaNP502cfg must start with a negative eCnvType marker, and the numbers
 * in its other rows must be distinct.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Xunit;

namespace DocumentB.Tests
{
    /// <summary>
    /// The camera setup tables: a choice text is paired with a device code by position, and the
    /// NP502 conversion tables are found by their marker and looked up by number.
    /// </summary>
    public class SetupTableTests
    {
        [Fact]
        public void TextTablesAndValueTablesOfEverySetupCsvHaveTheSameLength()
        {
            Type[] setupCsv = typeof(SaSetupCsv202).Assembly.GetTypes()
                .Where(t => t.Name.StartsWith("SaSetupCsv")).ToArray();
            int pairs = 0;
            foreach (Type type in setupCsv)
            {
                foreach (FieldInfo tbl in type.GetFields(BindingFlags.Public | BindingFlags.Static)
                    .Where(f => f.Name.EndsWith("_TBL") && f.FieldType == typeof(string[])))
                {
                    // "_TBL" is four characters long, so X_TBL looks up X_VAL. A text table
                    // without a partner is skipped and not counted.
                    FieldInfo val = type.GetField(tbl.Name.Substring(0, tbl.Name.Length - 4) + "_VAL");
                    if (val == null)
                    {
                        continue;
                    }
                    pairs++;
                    Assert.True(((string[])tbl.GetValue(null)).Length == ((int[])val.GetValue(null)).Length,
                        type.Name + "." + tbl.Name);
                }
            }
            // The minimum count keeps the test from passing when the filters find almost nothing.
            Assert.True(pairs >= 15, "pairs found: " + pairs);
        }

        [Fact]
        public void Np502ConversionTablesStartWithAMarkerAndKeepTheirNumbersUnique()
        {
            FieldInfo[] tables = typeof(SaNP502cfg).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.FieldType == typeof(__cnv_str_val[])).ToArray();
            Assert.NotEmpty(tables);
            foreach (FieldInfo table in tables)
            {
                __cnv_str_val[] rows = (__cnv_str_val[])table.GetValue(null);
                Assert.True(Enum.IsDefined(typeof(SaNP502cfg.eCnvType), rows[0].val) && rows[0].val < 0, table.Name);
                // The first row is the marker, so only the rows after it are checked for repeated
                // numbers.
                List<int> numbers = rows.Skip(1).Select(r => r.val).ToList();
                Assert.True(numbers.Count == numbers.Distinct().Count(), table.Name);
            }
        }
    }
}
