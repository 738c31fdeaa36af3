/*
 * Tests for DokumentObject that fix the exact order of its parameter names and check that
 * InitValues stamps the current date.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace SyraFen.Logic.Tests
{
    public class DokumentObjectTests
    {
        [Fact]
        public void GetParams_GivesBuiltInNamesInOrderThenCustomNames()
        {
            var d = new DokumentObject();
            d.DocProperties.Add(new DocProperty { Nazwa = "Kwota", TypZmiennej = VarType.Number });
            d.DocProperties.Add(new DocProperty { Nazwa = "Termin", TypZmiennej = VarType.Data });

            // Eight built-in client and date names come first, followed by the custom properties
            // in the order they were added.
            var expected = new List<string>
            {
                "NIP", "Nazwa klienta", "Ulica klienta", "Nr domu klienta", "Nr lokalu klienta",
                "Kod pocztowy klienta", "Miejscowość", "Data dzisiejsza", "Kwota", "Termin"
            };
            Assert.Equal(expected, DokumentObject.GetParams(d));
        }

        [Fact]
        public void InitValues_SetsDataDzisToToday()
        {
            var d = new DokumentObject();
            d.InitValues();

            // The expected value uses the same pattern: a two-digit day and month and a four-digit
            // year, joined by dots.
            Assert.Equal(DateTime.Now.ToString("dd.MM.yyyy"), d.DataDzis);
        }
    }
}
