/*
 * Hosts the SOAP service through Program.OpenHost and calls it through a WCF client channel over
 * BasicHttpBinding. Credentials and addresses come from a settings file written per test. The
 * service listens on one loopback port, and SQLServerName names another loopback port that had no
 * listener, so calls that pass login cannot reach a database. Answers come back either as objects
 * with OK, Message and MessageId, or as XML text, and the tests check both kinds for wrong logins,
 * input checks and database failures.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using QuataRel.Services;
using RalvoNex.Custom_Objects;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The web service hosted as its program hosts it, on a loopback port, called through a WCF
    /// channel; the database is a closed loopback port.
    /// </summary>
    public class WebServiceTests : IDisposable
    {
        /// <summary>
        /// Opened in the constructor and closed in Dispose, so each test has its own host on its
        /// own port.
        /// </summary>
        private readonly ServiceHost host;
        private readonly ChannelFactory<ISOAPService> factory;
        private readonly ISOAPService client;

        public WebServiceTests()
        {
            var address = string.Format("http://127.0.0.1:{0}/QuataRel", TestSettings.FreePort());
            // LoginAndPass holds two login and password pairs separated by "; ".
            TestSettings.Write(new Dictionary<string, string>
            {
                { "SoapAddress", address },
                { "LoginAndPass", "jan tajne; ewa haslo" },
                { "SQLServerName", string.Format("127.0.0.1,{0}", TestSettings.FreePort()) },
                { "SQLDatabase", "CDN_Test" },
                { "SQLUserID", "sa" },
                { "CustomerMode", "" }
            });
            host = Program.OpenHost();
            // The channel targets the SOAP address with "/SOAPService" appended.
            factory = new ChannelFactory<ISOAPService>(new BasicHttpBinding(), address + "/SOAPService");
            client = factory.CreateChannel();
        }

        public void Dispose()
        {
            ((IClientChannel)client).Abort();
            factory.Abort();
            host.Close();
        }

        [Fact]
        public void WrongLoginGetsEachKindOfAnswer()
        {
            // A wrong password is answered differently per method: null for the pro-forma list, an
            // XML message for the attachment call, MessageId -2 in response objects and in XML
            // strings, and a return value of -2 for the package count. A password belonging to the
            // other login also fails, as do empty and null credentials.
            Assert.Null(client.GetProFormaInvoiceList("jan", "zle", "2026-01-01", "2026-01-31", 0, 0));
            Assert.Contains("<message>błąd logowania</message>", client.GetAttachIdFromProForma("jan", "zle", 1));
            var response = client.GetCustomerId("ewa", "tajne", 1, null, null);
            Assert.False(response.OK);
            Assert.Equal(-2, response.MessageId);
            Assert.Equal(-2, client.SetCustomerAsIndividual("nikt", "", 1).MessageId);
            Assert.Equal(-2, client.SetCustomerAsBusinessEntity(null, null, 1).MessageId);
            Assert.Equal(-2, client.GetCustomerIdentifiersByParametersInOrder("jan", "", "K1", null, null, null).MessageId);
            Assert.Contains("<messageId>-2</messageId>", client.GetCustomerByCode("jan", "x", "K1"));
            Assert.Contains("<messageId>-2</messageId>", client.GetCustomerList("jan", "x", null, null));
            Assert.Contains("<messageId>-2</messageId>", client.GetCustomerList2("jan", "x", null, null, true));
            Assert.Contains("<messageId>-2</messageId>", client.AddAttributeToDocument("jan", "x", 1, "A", "B"));
            DateTime? date = null;
            Assert.Equal(-2, client.GetCustomerListDiffPackageCount("jan", "x", ref date));
        }

        [Fact]
        public void ProFormaListChecksStatusConditionAndDates()
        {
            // Status 3, condition 4 and an unparsable start date each get their own validation
            // message instead of the database error seen when the database is unreachable.
            Assert.Contains("Nieprawidłowa wartość w polu status", client.GetProFormaInvoiceList("jan", "tajne", "2026-01-01", "2026-01-31", 3, 0));
            Assert.Contains("Nieprawidłowa wartość w polu condition", client.GetProFormaInvoiceList("ewa", "haslo", "2026-01-01", "2026-01-31", 2, 4));
            Assert.Contains("Nieprawidłowy format daty", client.GetProFormaInvoiceList("jan", "tajne", "nie data", "2026-01-31", 0, 3));
        }

        [Fact]
        public void AddAttributeNeedsCodeAndValue()
        {
            // Both an empty code and a null value count as bad data.
            Assert.Contains("<message>błędne dane</message>", client.AddAttributeToDocument("jan", "tajne", 1, "", "B"));
            Assert.Contains("<message>błędne dane</message>", client.AddAttributeToDocument("jan", "tajne", 1, "A", null));
        }

        [Fact]
        public void PhotoListNullIsIgnored()
        {
            // Only checks that a null photo list with an unknown login returns without a fault
            // reaching the client.
            client.AddPhotoListToProForma("nikt", "", null);
        }

        [Fact]
        public void UnreachableDatabaseGivesTheFunctionError()
        {
            // Once login passes, a database failure appears as MessageId -1 with "Błąd funkcji",
            // as a file-generation error in the pro-forma answer, and as messageId -1 in XML.
            // GetAttachIdFromProForma is the exception: it reaches the client as a FaultException.
            var response = client.GetCustomerId("jan", "tajne", 1, null, null);
            Assert.False(response.OK);
            Assert.Equal(-1, response.MessageId);
            Assert.Equal("Błąd funkcji", response.Message);
            Assert.Contains("Błąd podczas generowania pliku", client.GetProFormaInvoiceList("jan", "tajne", "2026-01-01", "2026-01-31", 0, 0));
            Assert.Contains("<messageId>-1</messageId>", client.AddAttributeToDocument("jan", "tajne", 1, "A", "B"));
            Assert.Equal(-1, client.SetCustomerAsIndividual("jan", "tajne", 1).MessageId);
            Assert.Throws<FaultException>(() => client.GetAttachIdFromProForma("jan", "tajne", 1));
        }

        [Fact]
        public void VatNumberWithoutDigitsMatchesNoCustomer()
        {
            // "PL" contains no digits, and the answer is -3 "Brak danych" rather than the -1
            // database error.
            var response = client.GetCustomerId("jan", "tajne", null, null, "PL");
            Assert.Equal(-3, response.MessageId);
            Assert.Equal("Brak danych", response.Message);
        }

        [Fact]
        public void PackageCountKeepsTheDateOnAFailedLogin()
        {
            DateTime? date = new DateTime(2026, 1, 1);
            // Calls a SOAPService instance directly instead of through the channel, so the ref
            // date can be read after the call. A failed login returns -2 and leaves the date as it
            // was given.
            Assert.Equal(-2, new SOAPService().GetCustomerListDiffPackageCount("jan", "zle", ref date));
            Assert.Equal(new DateTime(2026, 1, 1), date);
        }
    }
}
