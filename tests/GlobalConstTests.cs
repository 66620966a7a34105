/*
 * Checks GlobalConst's comma-separated model lists: a model appears in the lists expected and not
 * in another, combined lists include each part, and reassigning one list leaves other lists' names
 * unchanged.
 */
using System;
using BRITETO.Printer;
using Xunit;

namespace BRITETO.Printer.Tests
{
    public class GlobalConstTests
    {
        /// <summary>
        /// Drops empty entries so a trailing comma, as in "NEW-1,", adds no blank name.
        /// </summary>
        private static string[] Names(string list) =>
            list.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

        [Fact]
        public void ModelIsFoundInEveryListThatNamesIt()
        {
            Assert.Contains("DP-24", Names(GlobalConst.Use58mm));
            Assert.Contains("DP-24", Names(GlobalConst.CheckProtocol));
            Assert.Contains("DP-24", Names(GlobalConst.LPQ_Serial));
            Assert.DoesNotContain("DP-24", Names(GlobalConst.HaveCuter));
        }

        [Fact]
        public void BuiltListsNameEveryPart()
        {
            Assert.Contains("DL-820T", Names(GlobalConst.LPG4_ParameterSetting_PrintSpeed));
            Assert.Contains("ELP-168ES", Names(GlobalConst.LPG4_ParameterSetting_PrintSpeed));
            Assert.Contains("STEP-5e", Names(GlobalConst.IsbtnFactorySetting));
            Assert.Contains("LPQ118", Names(GlobalConst.IsbtnFactorySetting));
        }

        [Fact]
        public void ReassignedListIsReadWhileCopiesKeepOldNames()
        {
            string old = GlobalConst.TP_Serial;
            try
            {
                GlobalConst.TP_Serial = "NEW-1,";
                Assert.Equal("NEW-1,", GlobalConst.TP_Serial);
                // These lists still hold TP801 after the reassignment, so they do not read
                // TP_Serial's current value.
                Assert.Contains("TP801", Names(GlobalConst.Isbtn2DCodeTest));
                Assert.Contains("TP801", Names(GlobalConst.DFU_Command));
            }
            finally
            {
                // Restored in finally so later tests reading TP_Serial see its original names even
                // if an assertion fails.
                GlobalConst.TP_Serial = old;
            }
        }
    }
}
