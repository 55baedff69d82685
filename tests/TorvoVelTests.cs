/*
 * Checks helpers from the TorvoVel library, each called directly with small inputs that include
 * null, blank, out-of-range and wrong-case values. Two private types serve as inputs: Shown gives
 * a display name to only one of its values, and Customer has a required Name and a fixed ToString
 * that appears in validation messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net;
using TorvoVel.Enums;
using TorvoVel.Enums.Extensions;
using TorvoVel.Exception;
using TorvoVel.Extensions;
using TorvoVel.Helpers;
using TorvoVel.Infrastructure.DataFilter;
using Xunit;

namespace Tests
{
    public class TorvoVelTests
    {
        /// <summary>
        /// Only Visible has a Display name, so the lookups can show both a match and the fallback
        /// to Hidden, the zero value.
        /// </summary>
        private enum Shown
        {
            Hidden = 0,
            [Display(Name = "Pokazany")]
            Visible = 1
        }

        /// <summary>
        /// The required Name makes a Customer without one fail validation. ToString supplies the
        /// "K1" seen in the message.
        /// </summary>
        private class Customer
        {
            [Required]
            public string Name { get; set; }

            public override string ToString() { return "K1"; }
        }

        [Fact]
        public void EnumAttributeLookups()
        {
            Assert.Equal("Pobrane", DocumentStorageItemRealizationStates.DocumentStorageItemCollected.GetStringValue());
            Assert.Null(((Enum)null).GetStringValue());
            Assert.Null(((Enum)null).GetStringValue2());
            // 7 is not a defined Shown value, and GetStringValue3 returns null for it.
            Assert.Null(((Shown)7).GetStringValue3());
            Assert.Equal(99, DocumentStorageItemRealizationStates.Unknown.GetOrderValue());
            // String-value lookup is case-sensitive: lowercase "zrealizowane" falls back to
            // Unknown. Display-name lookup likewise returns Hidden for "pokazany".
            Assert.Equal(DocumentStorageItemRealizationStates.DocumentStorageItemRealized, "Zrealizowane".GetEnumByStringValueAttribute<DocumentStorageItemRealizationStates>());
            Assert.Equal(DocumentStorageItemRealizationStates.Unknown, "zrealizowane".GetEnumByStringValueAttribute<DocumentStorageItemRealizationStates>());
            Assert.Equal(Shown.Visible, "Pokazany".GetEnumByDisplayName(EnumExtensions.GetValues<Shown>()));
            Assert.Equal(Shown.Hidden, "pokazany".GetEnumByDisplayName(EnumExtensions.GetValues<Shown>()));
            Assert.Null(Shown.Hidden.GetDisplayName());
            // Name lookup trims and ignores case. A numeric string or a blank string throws
            // ArgumentException.
            Assert.Equal(Shown.Visible, " visible ".GetEnumByNameOrThrow<Shown>());
            Assert.Throws<ArgumentException>(() => "1".GetEnumByNameOrThrow<Shown>());
            Assert.Throws<ArgumentException>(() => " ".GetEnumByNameOrThrow<Shown>());
            // 5 splits into its set flag values 1 and 4.
            Assert.Equal(new List<int> { 1, 4 }, EnumExtensions.GetFlagEnumIds(5));
        }

        [Fact]
        public void IsPdfChecksTheSignature()
        {
            // The six-byte array passes. The first four bytes alone, those four with a different
            // fifth byte, and null all fail, so the check covers at least five bytes.
            Assert.True(new byte[] { 0x25, 0x50, 0x44, 0x46, 0x2D, 0x31 }.IsPdf());
            Assert.False(new byte[] { 0x25, 0x50, 0x44, 0x46 }.IsPdf());
            Assert.False(new byte[] { 0x25, 0x50, 0x44, 0x46, 0x2E }.IsPdf());
            Assert.False(((byte[])null).IsPdf());
        }

        [Fact]
        public void ConvertToDecimalNullableUsesTheInvariantCulture()
        {
            // Under the invariant culture "." is the decimal point and "," a thousands separator,
            // so "1,250" becomes 1250. Unparsable or blank text gives null.
            Assert.Equal(12.5m, "12.50".ConvertToDecimalNullable());
            Assert.Equal(1250m, "1,250".ConvertToDecimalNullable());
            Assert.Null("abc".ConvertToDecimalNullable());
            Assert.Null(" ".ConvertToDecimalNullable());
        }

        [Fact]
        public void TryRunRetriesUntilTheRepetitionsRunOut()
        {
            var calls = 0;
            // The count is of retries after the first try: with 2 the function runs up to three
            // times and here returns 3 on the third call. A method that always throws runs three
            // times, and its last exception escapes. A predicate returning false stops after one
            // call. A third argument of 5001 is refused with ArgumentException.
            Assert.Equal(3, FunctionInvoker.TryRunFunction(() => { if (++calls < 3) throw new InvalidOperationException(); return calls; }, 2));
            calls = 0;
            Assert.Throws<InvalidOperationException>(() => FunctionInvoker.TryRunMethod(() => { calls++; throw new InvalidOperationException(); }, 2));
            Assert.Equal(3, calls);
            calls = 0;
            Assert.Throws<InvalidOperationException>(() => FunctionInvoker.TryRunFunction<int>(() => { calls++; throw new InvalidOperationException(); }, 5, 0, ex => false));
            Assert.Equal(1, calls);
            Assert.Throws<ArgumentException>(() => FunctionInvoker.TryRunMethod(() => { }, 1, 5001));
        }

        [Fact]
        public void LongToIntChecksTheRange()
        {
            // int.MinValue converts, one past int.MaxValue throws OverflowException, and a null
            // long? gives null.
            Assert.Equal(int.MinValue, ((long)int.MinValue).GetIntValue());
            Assert.Throws<OverflowException>(() => ((long)int.MaxValue + 1).GetIntValue());
            Assert.Null(((long?)null).GetIntValue());
        }

        [Fact]
        public void ValidateGathersTheFailures()
        {
            // A customer with a Name passes. Without one, the message starts with the type name
            // and the object's ToString, then lists each failing property with its value in
            // parentheses, an unset Name showing as ''.
            WelbelioExceptionService.Validate(new Customer { Name = "Jan" });
            var ex = Assert.Throws<Exception>(() => WelbelioExceptionService.Validate(new Customer()));
            Assert.StartsWith("Walidacja Customer='K1': ", ex.Message);
            Assert.Contains("(Name='')", ex.Message);
        }

        [Fact]
        public void DatasourcePagedResultWithoutData()
        {
            // TotalCount alone does not make HasData true. GetData then gives an empty collection
            // and GetFirstResult gives null. CastTo keeps both TotalCount and the items.
            var empty = new DatasourcePagedResult<object> { TotalCount = 250 };
            Assert.False(empty.HasData);
            Assert.Empty(empty.GetData());
            Assert.Null(empty.GetFirstResult());
            Assert.False(empty.CastTo<string>().HasData);
            var page = new DatasourcePagedResult<object> { TotalCount = 250, Data = new List<object> { "a" } }.CastTo<string>();
            Assert.Equal(250, page.TotalCount);
            Assert.Equal("a", page.GetFirstResult());
        }

        [Fact]
        public void ApiCallExceptionMessageAddsTheDetails()
        {
            // With a status code and no response details, the message gives the status as name and
            // number and has no RequestDetails section. With response details and no status, it
            // adds RequestId: null, the method and path, and each error on a tab-indented line.
            var plain = new ApiCallException("Błąd", null, HttpStatusCode.BadRequest, "{}", null, new ApiRequestDetails("/orders", "POST", "{}"));
            Assert.DoesNotContain("RequestDetails", plain.Message);
            Assert.Contains("StatusCode: BadRequest (400)", plain.Message);
            var full = new ApiCallException("Błąd", null, null, null, new ApiResponseDetails(new[] { "brak towaru" }), new ApiRequestDetails("/orders", "POST", "{}"));
            Assert.Contains("RequestId: null", full.Message);
            Assert.Contains("RequestDetails: POST: /orders", full.Message);
            Assert.Contains("\tbrak towaru", full.Message);
            Assert.Contains("Request:", full.ToString());
        }

        [Fact]
        public void GetOperationTypeMapsTheStorageTypes()
        {
            Assert.Equal(DocumentStorageOperationTypes.Inbound, DocumentStorageTypes.PM.GetOperationType());
            Assert.Equal(DocumentStorageOperationTypes.Outbound, DocumentStorageTypes.WM.GetOperationType());
            Assert.Equal(DocumentStorageOperationTypes.Relocation, DocumentStorageTypes.MP.GetOperationType());
        }
    }
}
