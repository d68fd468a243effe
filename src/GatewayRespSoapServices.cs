/*
 * Holds the four reply shapes RespST007, RespST008, RespST009 and RespST010, each a flat set of
 * string properties, plus an Inner class per shape that derives from RespBase and carries that
 * payload in its response property. Every property, dates included, is kept as raw text, and each
 * payload class offers AsDate methods for selected date fields. Each AsDate method passes one
 * property to its own class's private parseDate. parseDate accepts only the exact yyyy-MM-dd form
 * and otherwise returns DateTime.MinValue, so a caller detects a missing or unreadable date by
 * comparing against MinValue. The helpers read the current property value on every call and cache
 * nothing, so a value assigned later is seen by the next call.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Web;
using Newtonsoft.Json;

namespace GalmeNo
{
    /// <summary>
    /// Payload whose first block of identity and birth fields is shared by name with RespST008,
    /// RespST009 and RespST010; unlike those three it has no dataDecesso and instead carries the
    /// morte and attoMorte blocks. Four of its text fields have AsDate readers.
    /// </summary>
    public class RespST007
    {
        public String codiceFiscale { get; set; }
        /// <summary>
        /// Raw text; codiceFiscaleValiditaAsDate turns it into a DateTime, giving MinValue when it
        /// is absent or not in yyyy-MM-dd form.
        /// </summary>
        public String codiceFiscaleValidita { get; set; }
        public String cognome { get; set; }
        public String nome { get; set; }
        public String sesso { get; set; }
        public String soggettoAIRE { get; set; }

        /// <summary>
        /// Read as a date through nascitaDataAsDate; a value such as "1980-03-15" becomes 15 March
        /// 1980 at midnight.
        /// </summary>
        public String nascitaData { get; set; }
        public String nascitaComuneItaliano { get; set; }
        public String nascitaComuneEstero { get; set; }
        public String nascitaProvinciaItaliana { get; set; }
        public String nascitaProvinciaEstera { get; set; }
        public String nascitaStatoEstero { get; set; }
        public String nascitaLuogoEccezionale { get; set; }
        public String idANPR { get; set; }
        public String idSchedaSoggetto { get; set; }
        public String idOperazioneANPR { get; set; }
        /// <summary>
        /// Stays text: no helper in this class reads it as a number or date.
        /// </summary>
        public String annoEspatrio { get; set; }
        public String codiceFiscaleValiditaFlag { get; set; }
        public String codiceFiscaleValiditaFlagDescrizione { get; set; }
        public String senzaNomeFlag { get; set; }
        public String senzaCognomeFlag { get; set; }
        /// <summary>
        /// These two partial-date fields have no AsDate reader, so they are only available as the
        /// raw strings the reply carried.
        /// </summary>
        public String nascitaDataSenzaGiorno { get; set; }
        public String nascitaDataSenzaGiornoMese { get; set; }
        public String nascitaComuneItalianoLocalita { get; set; }
        public String nascitaComuneItalianoCodiceIstat { get; set; }
        public String nascitaStatoEsteroCodiceIstat { get; set; }
        public String idSchedaSoggettoComune { get; set; }
        public String idSchedaSoggettoComuneIstat { get; set; }

        /// <summary>
        /// Start of the morte block; none of these fields is checked against the others, so for
        /// example morteData may be set while the place fields are empty.
        /// </summary>
        public String motivoCancellazione { get; set; }
        public String motivoCancellazioneDescr { get; set; }
        /// <summary>
        /// Read as a date through morteDataAsDate, with MinValue standing for an absent or
        /// malformed value.
        /// </summary>
        public String morteData { get; set; }
        public String morteDataSenzaGiorno { get; set; }
        public String morteDataSenzaGiornoMese { get; set; }
        public String morteLuogoEccezionale { get; set; }
        public String morteComuneItaliano { get; set; }
        public String morteComuneItalianoCodiceIstat { get; set; }
        public String morteProvinciaItaliana { get; set; }
        public String morteComuneItalianoLocalita { get; set; }
        public String morteComuneEstero { get; set; }
        public String morteStatoEstero { get; set; }
        public String morteStatoEsteroCodiceIstat { get; set; }
        public String morteProvinciaEstera { get; set; }
        public String attoMorteComuneItaliano { get; set; }
        public String attoMorteComuneItalianoCodiceIstat { get; set; }
        public String attoMorteProvinciaItaliana { get; set; }
        public String attoMorteComuneItalianoLocalita { get; set; }
        public String attoMorteUfficio { get; set; }
        /// <summary>
        /// Kept as text like every other field here; only attoMorteData among the attoMorte fields
        /// has a date reader.
        /// </summary>
        public String attoMorteAnno { get; set; }
        public String attoMorteParte { get; set; }
        public String attoMorteSerie { get; set; }
        public String attoMorteNumero { get; set; }
        public String attoMorteVolume { get; set; }
        /// <summary>
        /// Read as a date through attoMorteDataAsDate.
        /// </summary>
        public String attoMorteData { get; set; }
        public String attoMorteTrascritto { get; set; }

        /// <summary>
        /// Turns one text date into a DateTime using only the pattern yyyy-MM-dd and the invariant
        /// culture. The whole string must match: "1980-03-15" succeeds, while "15/03/1980", "
        /// 1980-03-15" with a leading space, "1980-03-15T10:00:00" with a time part, and impossible
        /// dates like "2023-02-30" all fail. A null or empty argument also makes TryParseExact
        /// fail. Every failure yields DateTime.MinValue, so a missing date and a badly formed one
        /// look the same to callers.
        /// </summary>
        private DateTime parseDate(String date)
        {
            DateTime result;
            // AssumeLocal marks the result's Kind as Local; since the pattern has no time part,
            // the time of day is always midnight.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
            {
                // MinValue is the sentinel every AsDate method returns on failure; code comparing
                // dates must screen it out, or an unknown date sorts before every real one.
                result = DateTime.MinValue;
            }
            return result;
        }

        /// <summary>
        /// Each AsDate method here is a one-line pass-through to parseDate, so they all share its
        /// format rule and MinValue fallback.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate()
        {
            return parseDate(this.codiceFiscaleValidita);
        }
        public DateTime nascitaDataAsDate()
        {
            return parseDate(this.nascitaData);
        }
        public DateTime morteDataAsDate()
        {
            return parseDate(this.morteData);
        }
        public DateTime attoMorteDataAsDate()
        {
            return parseDate(this.attoMorteData);
        }
    }

    /// <summary>
    /// Wrapper that pairs whatever RespBase declares with a RespST007 payload; it is not public,
    /// unlike the payload class.
    /// </summary>
    class RespST007Inner : RespBase
    {
        /// <summary>
        /// The wrapped payload; it stays null until something assigns it, and then all data and
        /// date readers are reached through it.
        /// </summary>
        public RespST007 response { get; set; }

        /// <summary>
        /// Same exact yyyy-MM-dd parse with MinValue fallback as the payload classes; being
        /// private, it cannot serve callers of the wrapper.
        /// </summary>
        private DateTime parseDate(String date)
        {
            DateTime result;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
            {
                result = DateTime.MinValue;
            }
            return result;
        }
    }

    /// <summary>
    /// Payload that adds dataDecesso to the shared identity block, followed by statoCivile, a
    /// Coniuge copy of the identity block with cittadinanza fields, and the matrimonio,
    /// attoMatrimonio and cessazione blocks. Eleven of its text fields have AsDate readers.
    /// </summary>
    public class RespST008
    {
        public String codiceFiscale { get; set; }
        public String codiceFiscaleValidita { get; set; }
        public String cognome { get; set; }
        public String nome { get; set; }
        public String sesso { get; set; }
        public String soggettoAIRE { get; set; }

        public String nascitaData { get; set; }
        public String nascitaComuneItaliano { get; set; }
        public String nascitaComuneEstero { get; set; }
        public String nascitaProvinciaItaliana { get; set; }
        public String nascitaProvinciaEstera { get; set; }
        public String nascitaStatoEstero { get; set; }
        public String nascitaLuogoEccezionale { get; set; }
        /// <summary>
        /// Read as a date through dataDecessoAsDate.
        /// </summary>
        public String dataDecesso { get; set; }
        public String idANPR { get; set; }
        public String idSchedaSoggetto { get; set; }
        public String idOperazioneANPR { get; set; }
        public String annoEspatrio { get; set; }
        public String codiceFiscaleValiditaFlag { get; set; }
        public String codiceFiscaleValiditaFlagDescrizione { get; set; }
        public String senzaNomeFlag { get; set; }
        public String senzaCognomeFlag { get; set; }
        public String nascitaDataSenzaGiorno { get; set; }
        public String nascitaDataSenzaGiornoMese { get; set; }
        public String nascitaComuneItalianoLocalita { get; set; }
        public String nascitaComuneItalianoCodiceIstat { get; set; }
        public String nascitaStatoEsteroCodiceIstat { get; set; }
        public String idSchedaSoggettoComune { get; set; }
        public String idSchedaSoggettoComuneIstat { get; set; }

        /// <summary>
        /// The statoCivile fields have no conversion helpers and are returned exactly as received.
        /// </summary>
        public String statoCivile { get; set; }
        public String statoCivileDescr { get; set; }
        public String noteStatoCivile { get; set; }
        public String statoCivileNonDisponibile { get; set; }

        /// <summary>
        /// From here each field with the Coniuge suffix mirrors a field of the first block; a field
        /// and its Coniuge twin are independent strings with no link enforced between them.
        /// </summary>
        public String idANPRConiuge { get; set; }
        public String codiceFiscaleConiuge { get; set; }
        public String codiceFiscaleValiditaFlagConiuge { get; set; }
        public String codiceFiscaleValiditaFlagDescrizioneConiuge { get; set; }
        /// <summary>
        /// Read as a date through codiceFiscaleValiditaConiugeAsDate.
        /// </summary>
        public String codiceFiscaleValiditaConiuge { get; set; }
        public String cognomeConiuge { get; set; }
        public String senzaCognomeFlagConiuge { get; set; }
        public String nomeConiuge { get; set; }
        public String senzaNomeFlagConiuge { get; set; }
        public String sessoConiuge { get; set; }
        /// <summary>
        /// Read through nascitaDataConiugeAsDate; the SenzaGiorno variants below it have no reader.
        /// </summary>
        public String nascitaDataConiuge { get; set; }
        public String nascitaDataSenzaGiornoConiuge { get; set; }
        public String nascitaDataSenzaGiornoMeseConiuge { get; set; }
        public String nascitaLuogoEccezionaleConiuge { get; set; }
        public String nascitaComuneItalianoConiuge { get; set; }
        public String nascitaComuneItalianoCodiceIstatConiuge { get; set; }
        public String nascitaProvinciaItalianaConiuge { get; set; }
        public String nascitaComuneItalianoLocalitaConiuge { get; set; }
        public String nascitaComuneEsteroConiuge { get; set; }
        public String nascitaStatoEsteroConiuge { get; set; }
        public String nascitaStatoEsteroCodiceIstatConiuge { get; set; }
        public String nascitaProvinciaEsteraConiuge { get; set; }
        public String soggettoAIREConiuge { get; set; }
        public String annoEspatrioConiuge { get; set; }
        public String idSchedaSoggettoComuneIstatConiuge { get; set; }
        public String idSchedaSoggettoComuneConiuge { get; set; }
        public String idSchedaSoggettoConiuge { get; set; }
        /// <summary>
        /// The four cittadinanza fields appear only in this payload class among the four.
        /// </summary>
        public String cittadinanzaStatoConiuge { get; set; }
        public String cittadinanzaIstatConiuge { get; set; }
        public String cittadinanzaNoteConiuge { get; set; }
        /// <summary>
        /// Read as a date through cittadinanzaDataValiditaConiugeAsDate.
        /// </summary>
        public String cittadinanzaDataValiditaConiuge { get; set; }

        /// <summary>
        /// Kept as text; nothing here parses it as a number.
        /// </summary>
        public String ordineMatrimonio { get; set; }
        /// <summary>
        /// Read through matrimonioDataAsDate, returning MinValue when the value is empty.
        /// </summary>
        public String matrimonioData { get; set; }
        public String matrimonioDataSenzaGiorno { get; set; }
        public String matrimonioDataSenzaGiornoMese { get; set; }
        public String matrimonioLuogoEccezionale { get; set; }
        public String matrimonioComuneItaliano { get; set; }
        public String matrimonioComuneItalianoCodiceIstat { get; set; }
        public String matrimonioProvinciaItaliana { get; set; }
        public String matrimonioComuneItalianoLocalita { get; set; }
        public String matrimonioComuneEstero { get; set; }
        public String matrimonioStatoEstero { get; set; }
        public String matrimonioStatoEsteroCodiceIstat { get; set; }
        public String matrimonioProvinciaEstera { get; set; }

        public String attoMatrimonioComuneItaliano { get; set; }
        public String attoMatrimonioComuneItalianoCodiceIstat { get; set; }
        public String attoMatrimonioProvinciaItaliana { get; set; }
        public String attoMatrimonioComuneItalianoLocalita { get; set; }
        public String attoMatrimonioUfficio { get; set; }
        public String attoMatrimonioAnno { get; set; }
        public String attoMatrimonioParte { get; set; }
        public String attoMatrimonioSerie { get; set; }
        public String attoMatrimonioNumero { get; set; }
        public String attoMatrimonioVolume { get; set; }
        /// <summary>
        /// Read as a date through attoMatrimonioDataAsDate.
        /// </summary>
        public String attoMatrimonioData { get; set; }
        public String attoMatrimonioTrascritto { get; set; }

        /// <summary>
        /// Start of the cessazione block; its two date fields have readers, while the type, number
        /// and court fields stay text.
        /// </summary>
        public String tipoCessazioneAnnullamentoMatrimonio { get; set; }
        public String cessazioneAnnullamentoMatrimonioDescr { get; set; }
        /// <summary>
        /// Read as a date through dataSentenzaCessazioneAnnullamentoMatrimonioAsDate.
        /// </summary>
        public String dataSentenzaCessazioneAnnullamentoMatrimonio { get; set; }
        public String numeroSentenzaCessazioneAnnullamentoMatrimonio { get; set; }
        public String tipoTribunaleSentenzaCessazioneAnnullamentoMatrimonio { get; set; }
        public String tribunaleSentenzaCessazioneAnnullamentoMatrimonioDescr { get; set; }
        public String autoritaSentenzaCessazioneAnnullamentoMatrimonio { get; set; }
        /// <summary>
        /// Read as a date through dataValiditaSentenzaCessazioneAnnullamentoMatrimonioAsDate.
        /// </summary>
        public String dataValiditaSentenzaCessazioneAnnullamentoMatrimonio { get; set; }

        public String attoCessazioneAnnullamentoMatrimonioComuneItaliano { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioComuneItalianoCodiceIstat { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioProvinciaItaliana { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioComuneItalianoLocalita { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioUfficio { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioAnno { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioParte { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioSerie { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioNumero { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioVolume { get; set; }
        /// <summary>
        /// Read as a date through attoCessazioneAnnullamentoMatrimonioDataAsDate.
        /// </summary>
        public String attoCessazioneAnnullamentoMatrimonioData { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioTrascritto { get; set; }

        /// <summary>
        /// This class's own copy of the yyyy-MM-dd parser; a change to the accepted format has to
        /// be repeated in every copy, or the same text will read as a date in one class and as
        /// MinValue in another.
        /// </summary>
        private DateTime parseDate(String date)
        {
            DateTime result;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
            {
                result = DateTime.MinValue;
            }
            return result;
        }

        /// <summary>
        /// Like every reader in this class, this passes one property to parseDate and returns its
        /// result unchanged.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate()
        {
            return parseDate(this.codiceFiscaleValidita);
        }
        public DateTime nascitaDataAsDate()
        {
            return parseDate(this.nascitaData);
        }
        public DateTime dataDecessoAsDate()
        {
            return parseDate(this.dataDecesso);
        }
        public DateTime codiceFiscaleValiditaConiugeAsDate()
        {
            return parseDate(this.codiceFiscaleValiditaConiuge);
        }
        public DateTime nascitaDataConiugeAsDate()
        {
            return parseDate(this.nascitaDataConiuge);
        }
        public DateTime cittadinanzaDataValiditaConiugeAsDate()
        {
            return parseDate(this.cittadinanzaDataValiditaConiuge);
        }
        public DateTime matrimonioDataAsDate()
        {
            return parseDate(this.matrimonioData);
        }
        public DateTime attoMatrimonioDataAsDate()
        {
            return parseDate(this.attoMatrimonioData);
        }
        public DateTime dataSentenzaCessazioneAnnullamentoMatrimonioAsDate()
        {
            return parseDate(this.dataSentenzaCessazioneAnnullamentoMatrimonio);
        }
        public DateTime dataValiditaSentenzaCessazioneAnnullamentoMatrimonioAsDate()
        {
            return parseDate(this.dataValiditaSentenzaCessazioneAnnullamentoMatrimonio);
        }
        public DateTime attoCessazioneAnnullamentoMatrimonioDataAsDate()
        {
            return parseDate(this.attoCessazioneAnnullamentoMatrimonioData);
        }
    }

    /// <summary>
    /// Wrapper pairing the members of RespBase with a RespST008 payload in response.
    /// </summary>
    class RespST008Inner : RespBase
    {
        /// <summary>
        /// Null until assigned; callers reach the payload fields and their AsDate readers through
        /// it.
        /// </summary>
        public RespST008 response { get; set; }

        /// <summary>
        /// Private copy of the same exact-format parse with MinValue fallback.
        /// </summary>
        private DateTime parseDate(String date)
        {
            DateTime result;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
            {
                result = DateTime.MinValue;
            }
            return result;
        }
    }

    /// <summary>
    /// Payload that shares the identity, statoCivile and Coniuge blocks with RespST008, leaves out
    /// the cittadinanza fields, and replaces the matrimonio blocks with morteConiuge and
    /// attoMorteConiuge blocks. Seven of its text fields have AsDate readers.
    /// </summary>
    public class RespST009
    {
        public String codiceFiscale { get; set; }
        public String codiceFiscaleValidita { get; set; }
        public String cognome { get; set; }
        public String nome { get; set; }
        public String sesso { get; set; }
        public String soggettoAIRE { get; set; }

        public String nascitaData { get; set; }
        public String nascitaComuneItaliano { get; set; }
        public String nascitaComuneEstero { get; set; }
        public String nascitaProvinciaItaliana { get; set; }
        public String nascitaProvinciaEstera { get; set; }
        public String nascitaStatoEstero { get; set; }
        public String nascitaLuogoEccezionale { get; set; }
        /// <summary>
        /// Read as a date through dataDecessoAsDate.
        /// </summary>
        public String dataDecesso { get; set; }
        public String idANPR { get; set; }
        public String idSchedaSoggetto { get; set; }
        public String idOperazioneANPR { get; set; }
        public String annoEspatrio { get; set; }
        public String codiceFiscaleValiditaFlag { get; set; }
        public String codiceFiscaleValiditaFlagDescrizione { get; set; }
        public String senzaNomeFlag { get; set; }
        public String senzaCognomeFlag { get; set; }
        public String nascitaDataSenzaGiorno { get; set; }
        public String nascitaDataSenzaGiornoMese { get; set; }
        public String nascitaComuneItalianoLocalita { get; set; }
        public String nascitaComuneItalianoCodiceIstat { get; set; }
        public String nascitaStatoEsteroCodiceIstat { get; set; }
        public String idSchedaSoggettoComune { get; set; }
        public String idSchedaSoggettoComuneIstat { get; set; }

        public String statoCivile { get; set; }
        public String statoCivileDescr { get; set; }
        public String noteStatoCivile { get; set; }
        public String statoCivileNonDisponibile { get; set; }

        /// <summary>
        /// Coniuge block as in RespST008, ending at idSchedaSoggettoConiuge; code that reads
        /// cittadinanzaDataValiditaConiuge must use RespST008, since this class has no such field.
        /// </summary>
        public String idANPRConiuge { get; set; }
        public String codiceFiscaleConiuge { get; set; }
        public String codiceFiscaleValiditaFlagConiuge { get; set; }
        public String codiceFiscaleValiditaFlagDescrizioneConiuge { get; set; }
        public String codiceFiscaleValiditaConiuge { get; set; }
        public String cognomeConiuge { get; set; }
        public String senzaCognomeFlagConiuge { get; set; }
        public String nomeConiuge { get; set; }
        public String senzaNomeFlagConiuge { get; set; }
        public String sessoConiuge { get; set; }
        public String nascitaDataConiuge { get; set; }
        public String nascitaDataSenzaGiornoConiuge { get; set; }
        public String nascitaDataSenzaGiornoMeseConiuge { get; set; }
        public String nascitaLuogoEccezionaleConiuge { get; set; }
        public String nascitaComuneItalianoConiuge { get; set; }
        public String nascitaComuneItalianoCodiceIstatConiuge { get; set; }
        public String nascitaProvinciaItalianaConiuge { get; set; }
        public String nascitaComuneItalianoLocalitaConiuge { get; set; }
        public String nascitaComuneEsteroConiuge { get; set; }
        public String nascitaStatoEsteroConiuge { get; set; }
        public String nascitaStatoEsteroCodiceIstatConiuge { get; set; }
        public String nascitaProvinciaEsteraConiuge { get; set; }
        public String soggettoAIREConiuge { get; set; }
        public String annoEspatrioConiuge { get; set; }
        public String idSchedaSoggettoComuneIstatConiuge { get; set; }
        public String idSchedaSoggettoComuneConiuge { get; set; }
        public String idSchedaSoggettoConiuge { get; set; }

        /// <summary>
        /// Read as a date through morteConiugeDataAsDate; the SenzaGiorno variants after it have no
        /// reader.
        /// </summary>
        public String morteConiugeData { get; set; }
        public String morteConiugeDataSenzaGiorno { get; set; }
        public String morteConiugeDataSenzaGiornoMese { get; set; }
        public String morteConiugeLuogoEccezionale { get; set; }
        public String morteConiugeComuneItaliano { get; set; }
        public String morteConiugeComuneItalianoCodiceIstat { get; set; }
        public String morteConiugeProvinciaItaliana { get; set; }
        public String morteConiugeComuneItalianoLocalita { get; set; }
        public String morteConiugeComuneEstero { get; set; }
        public String morteConiugeStatoEstero { get; set; }
        public String morteConiugeStatoEsteroCodiceIstat { get; set; }
        public String morteConiugeProvinciaEstera { get; set; }

        public String attoMorteConiugeComuneItaliano { get; set; }
        public String attoMorteConiugeComuneItalianoCodiceIstat { get; set; }
        public String attoMorteConiugeProvinciaItaliana { get; set; }
        public String attoMorteConiugeComuneItalianoLocalita { get; set; }
        public String attoMorteConiugeUfficio { get; set; }
        public String attoMorteConiugeAnno { get; set; }
        public String attoMorteConiugeParte { get; set; }
        public String attoMorteConiugeSerie { get; set; }
        public String attoMorteConiugeNumero { get; set; }
        public String attoMorteConiugeVolume { get; set; }
        /// <summary>
        /// Read as a date through attoMorteConiugeDataAsDate.
        /// </summary>
        public String attoMorteConiugeData { get; set; }
        public String attoMorteConiugeTrascritto { get; set; }
        /// <summary>
        /// Text only, with no helper; it sits outside the attoMorteConiuge fields even though it is
        /// declared right after them.
        /// </summary>
        public String ordineMatrimonioPrecedente { get; set; }

        /// <summary>
        /// Private copy of the exact yyyy-MM-dd parser with the MinValue fallback.
        /// </summary>
        private DateTime parseDate(String date)
        {
            DateTime result;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
            {
                result = DateTime.MinValue;
            }
            return result;
        }

        /// <summary>
        /// The seven readers below are pass-throughs to parseDate: "2001-07-09" gives 9 July 2001
        /// at midnight, "2001-7-9" gives MinValue because MM and dd each need two digits.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate()
        {
            return parseDate(this.codiceFiscaleValidita);
        }
        public DateTime nascitaDataAsDate()
        {
            return parseDate(this.nascitaData);
        }
        public DateTime dataDecessoAsDate()
        {
            return parseDate(this.dataDecesso);
        }
        public DateTime codiceFiscaleValiditaConiugeAsDate()
        {
            return parseDate(this.codiceFiscaleValiditaConiuge);
        }
        public DateTime nascitaDataConiugeAsDate()
        {
            return parseDate(this.nascitaDataConiuge);
        }
        public DateTime morteConiugeDataAsDate()
        {
            return parseDate(this.morteConiugeData);
        }
        public DateTime attoMorteConiugeDataAsDate()
        {
            return parseDate(this.attoMorteConiugeData);
        }
    }

    /// <summary>
    /// Wrapper pairing the members of RespBase with a RespST009 payload in response.
    /// </summary>
    class RespST009Inner : RespBase
    {
        /// <summary>
        /// Null until assigned; the payload and its readers are reached through it.
        /// </summary>
        public RespST009 response { get; set; }

        /// <summary>
        /// Private copy of the same exact-format parse with MinValue fallback.
        /// </summary>
        private DateTime parseDate(String date)
        {
            DateTime result;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
            {
                result = DateTime.MinValue;
            }
            return result;
        }
    }

    /// <summary>
    /// Payload that adds a Padre block mirroring the shared identity block to dataDecesso and that
    /// block. Five of its text fields have AsDate readers.
    /// </summary>
    public class RespST010
    {
        public String codiceFiscale { get; set; }
        public String codiceFiscaleValidita { get; set; }
        public String cognome { get; set; }
        public String nome { get; set; }
        public String sesso { get; set; }
        public String soggettoAIRE { get; set; }

        public String nascitaData { get; set; }
        public String nascitaComuneItaliano { get; set; }
        public String nascitaComuneEstero { get; set; }
        public String nascitaProvinciaItaliana { get; set; }
        public String nascitaProvinciaEstera { get; set; }
        public String nascitaStatoEstero { get; set; }
        public String nascitaLuogoEccezionale { get; set; }
        /// <summary>
        /// Read as a date through dataDecessoAsDate.
        /// </summary>
        public String dataDecesso { get; set; }
        public String idANPR { get; set; }
        public String idSchedaSoggetto { get; set; }
        public String idOperazioneANPR { get; set; }
        public String annoEspatrio { get; set; }
        public String codiceFiscaleValiditaFlag { get; set; }
        public String codiceFiscaleValiditaFlagDescrizione { get; set; }
        public String senzaNomeFlag { get; set; }
        public String senzaCognomeFlag { get; set; }
        public String nascitaDataSenzaGiorno { get; set; }
        public String nascitaDataSenzaGiornoMese { get; set; }
        public String nascitaComuneItalianoLocalita { get; set; }
        public String nascitaComuneItalianoCodiceIstat { get; set; }
        public String nascitaStatoEsteroCodiceIstat { get; set; }
        public String idSchedaSoggettoComune { get; set; }
        public String idSchedaSoggettoComuneIstat { get; set; }

        /// <summary>
        /// Each field with the Padre suffix mirrors a field of the first block; only the validity
        /// and birth dates of this block have readers.
        /// </summary>
        public String codiceFiscalePadre { get; set; }
        public String codiceFiscaleValiditaFlagPadre { get; set; }
        public String codiceFiscaleValiditaFlagDescrizionePadre { get; set; }
        /// <summary>
        /// Read as a date through codiceFiscaleValiditaPadreAsDate.
        /// </summary>
        public String codiceFiscaleValiditaPadre { get; set; }
        public String cognomePadre { get; set; }
        public String senzaCognomeFlagPadre { get; set; }
        public String nomePadre { get; set; }
        public String senzaNomeFlagPadre { get; set; }
        public String sessoPadre { get; set; }
        /// <summary>
        /// Read through nascitaDataPadreAsDate; the SenzaGiorno variants that follow remain text.
        /// </summary>
        public String nascitaDataPadre { get; set; }
        public String nascitaDataSenzaGiornoPadre { get; set; }
        public String nascitaDataSenzaGiornoMesePadre { get; set; }
        public String nascitaLuogoEccezionalePadre { get; set; }
        public String nascitaComuneItalianoPadre { get; set; }
        public String nascitaComuneItalianoCodiceIstatPadre { get; set; }
        public String nascitaProvinciaItalianaPadre { get; set; }
        public String nascitaComuneItalianoLocalitaPadre { get; set; }
        public String nascitaComuneEsteroPadre { get; set; }
        public String nascitaStatoEsteroPadre { get; set; }
        public String nascitaStatoEsteroCodiceIstatPadre { get; set; }
        public String nascitaProvinciaEsteraPadre { get; set; }
        public String soggettoAIREPadre { get; set; }
        public String annoEspatrioPadre { get; set; }
        public String idSchedaSoggettoComuneIstatPadre { get; set; }
        public String idSchedaSoggettoComunePadre { get; set; }
        public String idSchedaSoggettoPadre { get; set; }

        /// <summary>
        /// Private copy of the exact yyyy-MM-dd parser; an empty or null field gives MinValue.
        /// </summary>
        private DateTime parseDate(String date)
        {
            DateTime result;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
            {
                result = DateTime.MinValue;
            }
            return result;
        }

        /// <summary>
        /// Pass-through to parseDate, like the four readers after it.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate()
        {
            return parseDate(this.codiceFiscaleValidita);
        }
        public DateTime nascitaDataAsDate()
        {
            return parseDate(this.nascitaData);
        }
        public DateTime dataDecessoAsDate()
        {
            return parseDate(this.dataDecesso);
        }
        public DateTime codiceFiscaleValiditaPadreAsDate()
        {
            return parseDate(this.codiceFiscaleValiditaPadre);
        }
        public DateTime nascitaDataPadreAsDate()
        {
            return parseDate(this.nascitaDataPadre);
        }
    }

    /// <summary>
    /// Wrapper pairing the members of RespBase with a RespST010 payload in response.
    /// </summary>
    class RespST010Inner : RespBase
    {
        /// <summary>
        /// Null until assigned; the payload and its readers are reached through it.
        /// </summary>
        public RespST010 response { get; set; }

        /// <summary>
        /// Private copy of the same exact-format parse with MinValue fallback.
        /// </summary>
        private DateTime parseDate(String date)
        {
            DateTime result;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
            {
                result = DateTime.MinValue;
            }
            return result;
        }
    }
}
