/*
 * Runs the loader program end to end over a new temporary folder tree, then checks where each task
 * file ends up and which calls it produced. The constructor writes a settings file whose received,
 * loaded and bad folders sit under one GUID-named root. Each test drops files into the received
 * folder with task, then calls run. run invokes Program.Main with console output captured in
 * output and returns the LoaderService.aoc.Calls list, so assertions can check both the calls made
 * and the messages printed. SQLServerName points at a loopback port that had no listener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CalsaVo;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The worker's run over a received folder that each test fills, with the Optima stand-in.
    /// </summary>
    public class LoaderTests
    {
        /// <summary>
        /// Root of this test's folder tree. task and landed build their paths under it.
        /// </summary>
        private readonly string folder;
        private string output;

        /// <summary>
        /// Each test gets its own GUID-named root, so files from other tests never appear in this
        /// one's folders.
        /// </summary>
        public LoaderTests()
        {
            var root = Path.Combine(Path.GetTempPath(), "talderix-tests", Guid.NewGuid().ToString("N"));
            folder = root;
            // TestSettings.Write saves the settings file in a separate folder of its own and its
            // returned path is not used here. Only the folder keys point under root.
            TestSettings.Write(new Dictionary<string, string>
            {
                { "RecivedFolder", Path.Combine(root, "Recived") },
                { "RecivedLoadedFolder", Path.Combine(root, "Loaded") },
                { "RecivedBadFolder", Path.Combine(root, "Bad") },
                { "SQLServerName", string.Format("127.0.0.1,{0}", TestSettings.FreePort()) },
                { "CustomerMode", "" }
            });
            // Only Recived is created here. Loaded and Bad are not.
            Directory.CreateDirectory(Path.Combine(root, "Recived"));
        }

        /// <summary>
        /// Writes the file straight into the received folder. In the tests below the name prefix
        /// picks the task kind, so the file name matters as much as the JSON.
        /// </summary>
        private void task(string name, string json)
        {
            File.WriteAllText(Path.Combine(folder, "Recived", name), json);
        }

        /// <summary>
        /// Swaps Console.Out for a StringWriter around Program.Main and restores it in finally, so
        /// a run that throws still leaves the console usable afterwards.
        /// </summary>
        private List<string> run()
        {
            var console = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                Program.Main(new string[0]);
            }
            finally
            {
                Console.SetOut(console);
            }
            output = writer.ToString();
            // Returns the Calls list itself after the run, not a copy made here.
            return LoaderService.aoc.Calls;
        }

        private bool landed(string subFolder, string name)
        {
            return File.Exists(Path.Combine(folder, subFolder, name));
        }

        [Fact]
        public void GoodTasksLandInTheLoadedFolder()
        {
            // Six task kinds, one file each, each with a distinct ObjectId so every assertion
            // traces back to one file. invoiceSettlement also carries Object2Id, which appears as
            // Rozlicz's second argument.
            task("confirmDocument_1.json", "{\"ObjectId\": 11}");
            task("generateFAFromWZ_2.json", "{\"ObjectId\": 12}");
            task("GeneratePAFromWZ_3.json", "{\"ObjectId\": 13}");
            task("generateWZFromRO_4.json", "{\"ObjectId\": 14}");
            task("invoiceSettlement_5.json", "{\"ObjectId\": 15, \"Object2Id\": 16}");
            task("generateFAFromWZConfirmSettlement_6.json", "{\"ObjectId\": 17}");
            var calls = run();
            Assert.Contains("ChangeDocumentState(11, DocumentStateConfirmed)", calls);
            Assert.Contains("generateFA_From_WZ(12)", calls);
            Assert.Contains("generatePA_From_WZ(13)", calls);
            Assert.Contains("generateWZ_From_RO(14)", calls);
            Assert.Contains("Rozlicz(15, 16)", calls);
            Assert.Contains("generateFA_From_WZ(17)", calls);
            // The confirm-settlement kind also runs SQL through sqlExecuteNonQuery with ObjectId
            // 17 in the statement text.
            Assert.Contains(calls, c => c.StartsWith("sqlExecuteNonQuery(") && c.Contains("SELECT @ObjectId = 17 SELECT @InvoiceId ="));
            // All six files move to Loaded and none remain in Recived.
            Assert.Equal(6, Directory.GetFiles(Path.Combine(folder, "Loaded")).Length);
            Assert.Empty(Directory.GetFiles(Path.Combine(folder, "Recived")));
        }

        [Fact]
        public void TaskWithoutObjectIdAndUnknownTypeLandInTheBadFolder()
        {
            // Four bad inputs: a task without ObjectId, an .xml file, an unknown name prefix and a
            // .txt file.
            task("generateWZFromRO_1.json", "{\"ObjectTypeId\": 1}");
            task("addPhotoToProForma_2.xml", "<Document />");
            task("nieznany_3.json", "{\"ObjectId\": 1}");
            task("notatka.txt", "");
            run();
            Assert.True(landed("Bad", "generateWZFromRO_1.json"));
            // The missing ObjectId is reported on the console, read here through the captured
            // output.
            Assert.Contains("GenerateWZFromRO wymagany fileTask.ObjectId", output);
            Assert.True(landed("Bad", "addPhotoToProForma_2.xml"));
            Assert.True(landed("Bad", "nieznany_3.json"));
            // The .txt file stays in Recived rather than moving to Bad.
            Assert.True(File.Exists(Path.Combine(folder, "Recived", "notatka.txt")));
        }

        [Fact]
        public void InvoiceFromOrderTypeBranches()
        {
            // Three cases: ObjectTypeId 1; ObjectTypeId 5 with ObjectType2Id 1; no ObjectTypeId.
            // The first two give generateFaPa_From_RO(21, 1) and (22, 2), so the second argument
            // is not ObjectTypeId passed through unchanged.
            task("generateFA_PAFromRO_1.json", "{\"ObjectId\": 21, \"ObjectTypeId\": 1}");
            task("generateFA_PAFromRO_2.json", "{\"ObjectId\": 22, \"ObjectTypeId\": 5, \"ObjectType2Id\": 1}");
            task("generateFA_PAFromRO_3.json", "{\"ObjectId\": 23}");
            var calls = run();
            Assert.Contains("generateFaPa_From_RO(21, 1)", calls);
            Assert.Contains("generateFaPa_From_RO(22, 2)", calls);
            // Across the three files exactly one ChangeDocumentState call is made, and it takes id
            // 2.
            Assert.Equal(new[] { "ChangeDocumentState(2, DocumentStateConfirmed)" }, calls.Where(c => c.StartsWith("ChangeDocumentState")));
            Assert.True(landed("Loaded", "generateFA_PAFromRO_2.json"));
            // Without ObjectTypeId the file goes to Bad and the missing field is named on the
            // console.
            Assert.True(landed("Bad", "generateFA_PAFromRO_3.json"));
            Assert.Contains("GenerateFA_PAFromRO wymagany fileTask.ObjectTypeId", output);
        }

        [Fact]
        public void InvoiceFromOrderConfirmOnly()
        {
            // With ObjectTypeId 1 the run generates once, runs SQL pairing OrderId 31 with
            // InvoiceId 1, and confirms document 1. It never calls Rozlicz, yet the file still
            // lands in Loaded.
            task("generateFAFromROConfirmSettlement_1.json", "{\"ObjectId\": 31, \"ObjectTypeId\": 1}");
            var calls = run();
            Assert.Equal(new[] { "generateFaPa_From_RO(31, 1)" }, calls.Where(c => c.StartsWith("generateFaPa")));
            Assert.Contains(calls, c => c.Contains("SELECT @OrderId = 31 SELECT @InvoiceId = 1"));
            Assert.Contains("ChangeDocumentState(1, DocumentStateConfirmed)", calls);
            Assert.DoesNotContain(calls, c => c.StartsWith("Rozlicz"));
            Assert.True(landed("Loaded", "generateFAFromROConfirmSettlement_1.json"));
        }

        [Fact]
        public void SettlementEndsInTheDatabaseError()
        {
            // Same task kind with ObjectTypeId 2: confirmation still happens, but no Rozlicz call
            // follows and the file lands in Bad instead of Loaded.
            task("generateFAFromROConfirmSettlement_1.json", "{\"ObjectId\": 41, \"ObjectTypeId\": 2}");
            var calls = run();
            Assert.Contains("ChangeDocumentState(1, DocumentStateConfirmed)", calls);
            Assert.DoesNotContain(calls, c => c.StartsWith("Rozlicz"));
            Assert.True(landed("Bad", "generateFAFromROConfirmSettlement_1.json"));
        }
    }
}
