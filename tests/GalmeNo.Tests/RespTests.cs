/*
 * Tests of the reply payloads, their Inner wrappers and the exceptions, each payload read from
 * JSON with Newtonsoft.Json as a gateway reply would be.
 */
using System;
using Newtonsoft.Json;
using Xunit;

namespace GalmeNo
{
    /// <summary>
    /// Checks that each reply payload read from JSON keeps its text fields as received and that its
    /// AsDate readers turn yyyy-MM-dd strings into the matching DateTime. A separate test requires
    /// absent, empty or malformed dates to come back as DateTime.MinValue rather than throw. The
    /// Inner wrapper tests show that each payload sits under a response key. The exception tests
    /// check only that the message passed to the constructor is kept. The JSON literals use single
    /// quotes, which Newtonsoft.Json's reader accepts, so no escaping of double quotes is needed.
    /// </summary>
    public class RespTests
    {
        [Fact]
        public void RespST007KeepsTextAndReadsItsDates()
        {
            // codiceFiscaleValidita, morteData and attoMorteData are checked only through their
            // readers, while codiceFiscale, annoEspatrio and nascitaData are checked as raw text.
            RespST007 r = JsonConvert.DeserializeObject<RespST007>("{'codiceFiscale':'RSSMRA80C15H501X','annoEspatrio':'1999',"
                + "'codiceFiscaleValidita':'2001-01-01','nascitaData':'1980-03-15','morteData':'2001-01-03','attoMorteData':'2001-01-04'}");
            // Checking nascitaData both as the string "1980-03-15" and, below, as the date
            // 1980-03-15 shows that deserializing does not rewrite the text, and that parsing
            // happens only when a reader is called.
            Assert.Equal("RSSMRA80C15H501X", r.codiceFiscale);
            Assert.Equal("1999", r.annoEspatrio);
            Assert.Equal("1980-03-15", r.nascitaData);
            Assert.Equal(new DateTime(2001, 1, 1), r.codiceFiscaleValiditaAsDate());
            Assert.Equal(new DateTime(1980, 3, 15), r.nascitaDataAsDate());
            Assert.Equal(new DateTime(2001, 1, 3), r.morteDataAsDate());
            Assert.Equal(new DateTime(2001, 1, 4), r.attoMorteDataAsDate());
        }

        [Fact]
        public void RespST008KeepsTextAndReadsItsDates()
        {
            // Every date field gets its own day, 2001-01-01 through 2001-01-11, so a reader bound
            // to the wrong field fails with a result that is one or more days off instead of
            // passing by coincidence.
            RespST008 r = JsonConvert.DeserializeObject<RespST008>("{'cognomeConiuge':'BIANCHI','codiceFiscaleValidita':'2001-01-01',"
                + "'nascitaData':'2001-01-02','dataDecesso':'2001-01-03','codiceFiscaleValiditaConiuge':'2001-01-04',"
                + "'nascitaDataConiuge':'2001-01-05','cittadinanzaDataValiditaConiuge':'2001-01-06','matrimonioData':'2001-01-07',"
                + "'attoMatrimonioData':'2001-01-08','dataSentenzaCessazioneAnnullamentoMatrimonio':'2001-01-09',"
                + "'dataValiditaSentenzaCessazioneAnnullamentoMatrimonio':'2001-01-10','attoCessazioneAnnullamentoMatrimonioData':'2001-01-11'}");
            // Only two text fields are checked as raw strings here; the rest of the payload is
            // covered through its date readers.
            Assert.Equal("BIANCHI", r.cognomeConiuge);
            Assert.Equal("2001-01-07", r.matrimonioData);
            Assert.Equal(new DateTime(2001, 1, 1), r.codiceFiscaleValiditaAsDate());
            Assert.Equal(new DateTime(2001, 1, 2), r.nascitaDataAsDate());
            Assert.Equal(new DateTime(2001, 1, 3), r.dataDecessoAsDate());
            Assert.Equal(new DateTime(2001, 1, 4), r.codiceFiscaleValiditaConiugeAsDate());
            Assert.Equal(new DateTime(2001, 1, 5), r.nascitaDataConiugeAsDate());
            Assert.Equal(new DateTime(2001, 1, 6), r.cittadinanzaDataValiditaConiugeAsDate());
            Assert.Equal(new DateTime(2001, 1, 7), r.matrimonioDataAsDate());
            Assert.Equal(new DateTime(2001, 1, 8), r.attoMatrimonioDataAsDate());
            Assert.Equal(new DateTime(2001, 1, 9), r.dataSentenzaCessazioneAnnullamentoMatrimonioAsDate());
            Assert.Equal(new DateTime(2001, 1, 10), r.dataValiditaSentenzaCessazioneAnnullamentoMatrimonioAsDate());
            Assert.Equal(new DateTime(2001, 1, 11), r.attoCessazioneAnnullamentoMatrimonioDataAsDate());
        }

        [Fact]
        public void RespST009KeepsTextAndReadsItsDates()
        {
            // Same scheme as the ST008 test, with days 1 to 7 spread across the subject's and the
            // spouse's date fields.
            RespST009 r = JsonConvert.DeserializeObject<RespST009>("{'nomeConiuge':'ANNA','codiceFiscaleValidita':'2001-01-01',"
                + "'nascitaData':'2001-01-02','dataDecesso':'2001-01-03','codiceFiscaleValiditaConiuge':'2001-01-04',"
                + "'nascitaDataConiuge':'2001-01-05','morteConiugeData':'2001-01-06','attoMorteConiugeData':'2001-01-07'}");
            Assert.Equal("ANNA", r.nomeConiuge);
            Assert.Equal("2001-01-06", r.morteConiugeData);
            Assert.Equal(new DateTime(2001, 1, 1), r.codiceFiscaleValiditaAsDate());
            Assert.Equal(new DateTime(2001, 1, 2), r.nascitaDataAsDate());
            Assert.Equal(new DateTime(2001, 1, 3), r.dataDecessoAsDate());
            Assert.Equal(new DateTime(2001, 1, 4), r.codiceFiscaleValiditaConiugeAsDate());
            Assert.Equal(new DateTime(2001, 1, 5), r.nascitaDataConiugeAsDate());
            Assert.Equal(new DateTime(2001, 1, 6), r.morteConiugeDataAsDate());
            Assert.Equal(new DateTime(2001, 1, 7), r.attoMorteConiugeDataAsDate());
        }

        [Fact]
        public void RespST010KeepsTextAndReadsItsDates()
        {
            // Days 1 to 5 separate the subject's own dates from the father's, so
            // codiceFiscaleValiditaPadre and nascitaDataPadre cannot be confused with the
            // unsuffixed fields.
            RespST010 r = JsonConvert.DeserializeObject<RespST010>("{'cognomePadre':'ROSSI','codiceFiscaleValidita':'2001-01-01',"
                + "'nascitaData':'2001-01-02','dataDecesso':'2001-01-03','codiceFiscaleValiditaPadre':'2001-01-04','nascitaDataPadre':'2001-01-05'}");
            Assert.Equal("ROSSI", r.cognomePadre);
            Assert.Equal("2001-01-05", r.nascitaDataPadre);
            Assert.Equal(new DateTime(2001, 1, 1), r.codiceFiscaleValiditaAsDate());
            Assert.Equal(new DateTime(2001, 1, 2), r.nascitaDataAsDate());
            Assert.Equal(new DateTime(2001, 1, 3), r.dataDecessoAsDate());
            Assert.Equal(new DateTime(2001, 1, 4), r.codiceFiscaleValiditaPadreAsDate());
            Assert.Equal(new DateTime(2001, 1, 5), r.nascitaDataPadreAsDate());
        }

        [Fact]
        public void AbsentEmptyOrMalformedDatesGiveMinValue()
        {
            // Each field covers one failure case: codiceFiscaleValidita is missing and stays null,
            // nascitaData is empty, morteData has day and month before the year, and attoMorteData
            // lacks zero padding. All four must yield MinValue, so the readers may not parse
            // "1980-3-15" loosely.
            RespST007 r = JsonConvert.DeserializeObject<RespST007>("{'nascitaData':'','morteData':'15/03/1980','attoMorteData':'1980-3-15'}");
            Assert.Equal(DateTime.MinValue, r.codiceFiscaleValiditaAsDate());
            Assert.Equal(DateTime.MinValue, r.nascitaDataAsDate());
            Assert.Equal(DateTime.MinValue, r.morteDataAsDate());
            Assert.Equal(DateTime.MinValue, r.attoMorteDataAsDate());
        }

        [Fact]
        public void InnerWrappersCarryThePayloadInResponse()
        {
            // Each wrapper is read from an object whose only key is response. nome is read through
            // it to show that the nested payload was built and filled.
            Assert.Equal("A", JsonConvert.DeserializeObject<RespST007Inner>("{'response':{'nome':'A'}}").response.nome);
            Assert.Equal("B", JsonConvert.DeserializeObject<RespST008Inner>("{'response':{'nome':'B'}}").response.nome);
            Assert.Equal("C", JsonConvert.DeserializeObject<RespST009Inner>("{'response':{'nome':'C'}}").response.nome);
            Assert.Equal("D", JsonConvert.DeserializeObject<RespST010Inner>("{'response':{'nome':'D'}}").response.nome);
        }

        [Fact]
        public void ExceptionsCarryTheirMessage()
        {
            // Each exception is built from its message string, and Message must return that same
            // text unchanged.
            Assert.Equal("ade", new ADEException("ade").Message);
            Assert.Equal("anpr", new ANPRException("anpr").Message);
            Assert.Equal("auth", new AuthenticationException("auth").Message);
        }
    }
}
