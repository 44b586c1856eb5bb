/*
 * Keeps a word list in a local SQLite table, where each row holds an initial letter, a word and
 * its description. Constructing Database opens the file at the given path, drops and recreates the
 * Palavras table, queues one insert per built-in entry and blocks until every insert has finished,
 * so a new instance already has the full table. The async getters then read through the same
 * connection: all rows, the rows of one letter sorted by word, or one row by id. ChecaDados
 * reports whether a row with an assigned id exists. DropaBanco deletes the table, and only a new
 * construction creates it again.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DicionarioTupiNovo.Models;

namespace DicionarioTupiNovo.DataHelper
{
    /// <summary>
    /// The class holds one connection for its whole life and carries the seed data in its
    /// constructor. Every new instance therefore resets the table to the built-in list. If a second
    /// instance is built on the same path, it drops and refills the table that the first instance
    /// is reading.
    /// </summary>
    public class Database
    {
        /// <summary>
        /// This is the only link to the database file, and every method here goes through it. This
        /// class never closes or replaces it.
        /// </summary>
        private readonly SQLiteAsyncConnection _database;

        /// <summary>
        /// The inserts that AddPalavra has queued, so the constructor can wait for its fill.
        /// </summary>
        private readonly List<Task> _insercoes = new List<Task>();

        /// <summary>
        /// Does blocking I/O through Wait. Calling it on a UI thread stalls that thread until the
        /// table exists and is filled.
        /// </summary>
        public Database(string dbPath)
        {
            // Constructors can't be async, so each setup step below is a task that is waited on in
            // place. An SQLiteAsyncConnection given only a path opens the file for reading and
            // writing, and creates the file if it doesn't exist.
            _database = new SQLiteAsyncConnection(dbPath);
            // The table of an earlier start is dropped first, so the fill below lists each word
            // once.
            _database.DropTableAsync<Palavras>().Wait();
            // The Wait after each schema call matters. The inserts that follow are started without
            // waiting, so the table must exist before the first of them runs. The drop must also
            // finish before the create, or the new table could be removed. The column layout comes
            // from sqlite-net's mapping of the Palavras model.
            _database.CreateTableAsync<Palavras>().Wait();

            // Each call queues an insert on the async connection, and the constructor waits for
            // them all at its end, so a query issued after construction sees the whole list. A
            // failed insert surfaces there as an AggregateException.
            AddPalavra("A", "Aaru", "Espécie de bolo preparado com um tatu moqueado, triturado em pilão e misturado com farinha de mandioca.");
            // The first argument is the letter that GetListaPalavrasLetra later compares with ==.
            // It must match the caller's letter exactly, case included, for the entry to appear in
            // that letter's list. It is passed by hand here and never derived from the word
            // itself.
            AddPalavra("A", "Aba", "avá – auá – ava – abá – homem – gente – pessoa – ser humano – índio.");
            AddPalavra("A", "Ababá", "tribo indígena tupi-guarani que habitava as cabeceiras do rio Corumbiara (MT).");
            AddPalavra("A", "Abacataia", "peixe de água salgada, parecido com o peixe-galo – abacutaia – abacatuaia");
            // AddPalavra does no trimming, so arguments are stored exactly as written. The leading
            // space in descriptions such as " avá – auá ..." and the trailing space in words such
            // as "Abá " reach the table, and from there every caller.
            AddPalavra("A", "Abá ", " avá – auá – ava – aba – homem – gente – pessoa – ser humano – índio.");
            // "Ababá" was already inserted a few lines above. Nothing here checks for repeated
            // words, so each call becomes its own row with its own id and description.
            AddPalavra("A", "Ababá", " tribo indígena tupi-guarani que habitava as cabeceiras do rio Corumbiara (MT).");
            AddPalavra("A", "Abacataia ", " peixe de água salgada, parecido com o peixe-galo – abacutaia – abacatuaia.");
            AddPalavra("A", "Abaçaí", " pessoa que espreita, persegue – gênio perseguidor de índios – espírito maligno que perseguia os índios, enlouquecendo-os.");
            AddPalavra("A", "Abacatina", " aracangüira – abacataia – peixe de água salgada, parecido com o peixe-galo. Abacatuaia,  abacataia – aracangüira.");
            AddPalavra("A", "Abacatuia", " aracangüira – abacataia.");
            AddPalavra("A", "Abaetê", " pessoa boa – pessoa de palavra – pessoa honrada – abaeté.");
            AddPalavra("A", "Abaetetuba", " lugar cheio de gente boa");
            AddPalavra("A", "Abaité", " gente ruim – gente repulsiva – gente estranha.");
            AddPalavra("A", "Abanã", " (gente de) cabelo forte ou cabelo duro.");
            AddPalavra("A", "Abanheém", " awañene – língua de gente – a língua que as pessoas falam");
            AddPalavra("A", "Abaquar", " senhor(chefe)do vôo – abequar – homem que voa (aba – ara – jabaquara – iabaquara).");
            AddPalavra("A", "Abaré", " amigo - (aba – ré – rê – abaruna).");
            AddPalavra("A", "Abaruna ", " amigo de roupa preta – padre de batina preta – amigo preto – (abuna).");
            AddPalavra("A", "Abequar ", " – senhor(chefe)do vôo – abaquar.");
            AddPalavra("A", "Abati", " milho – cabelos dourados – louro.");
            AddPalavra("A", "Abuna", " abaruna – padre de batina preta.");
            AddPalavra("A", "Açaí", " yasaí – fruta que chora – fruta de onde sai líquido – coquinho pequeno amarronzado, que dá em cachos no açaizeiro (palmeira com o tronco de pequeno diâmetro e folhas finas, que também produz palmito).");
            AddPalavra("A", "Acag ", " cabeça – (jaguaracambé).");
            AddPalavra("A", "Acamim", " uma das espécies de pássaros; uma das espécies de vegetais (iacamim, jacamin).");
            AddPalavra("A", "Acará ", " garça, ave branca(acaraú).");
            AddPalavra("A", "Acaraú ", " acaraí, acará, rio das garças (i, acará, ara) (diz - se que a grafia com a letra u, com o som de i fechado, vem dos colonizadores franceses, que os portugueses representavam, às vezes, por y).");
            AddPalavra("A", "Acemira ", " acir, o que faz doer, o que é doloroso (moacir).");
            AddPalavra("A", "Açu", " grande, considerável, comprido, longo(ant. mirim)(iguaçu, paraguaçu).");
            AddPalavra("A", "Aguapé(tupi)", " awa’pé – redondo e chato, como a vitória-régia – plantas que flutuam em águas calmas -uapé – (awa – pewa – peba – peua).");
            AddPalavra("A", "Aimara ", " árvore, araçá -do -brejo.");
            AddPalavra("A", "Aimará", " túnica de algodão e plumas, usada principalmente pelos guaranis.");
            AddPalavra("A", "Aimbiré", " aimoré; amboré.");
            AddPalavra("A", "Aimirim", " aimiri, formiguinha.");
            AddPalavra("A", "Airequecê", " aamo(xavante) – lua – iaé.");
            AddPalavra("A", "Airumã", " estrela - d’alva.");
            AddPalavra("A", "Airy", " uma variedade de palmeira.");
            AddPalavra("A", "Aisó", " formosa.");
            AddPalavra("A", "Aiyra", " filha.");
            AddPalavra("A", "Ajajá", " aiaiá – ayayá – colhereiro(espécie de garça, de bico comprido, alargado na ponta e parecido com uma colher)");
            AddPalavra("A", "Ajeru ", " ajuru.");
            AddPalavra("A", "Ajubá", " amarelo(itajubá).");
            AddPalavra("A", "Ajuhá", " fruta com espinho.");
            AddPalavra("A", "Ajuru", " ayu’ru – árvore de madeira dura, com frutos de polpa comestível – papagaio – ajeru – jeru – juru.");
            AddPalavra("A", "Akag", " cabeça.");
            AddPalavra("A", "Akitãi", " baixo , baixa estatura(irakitã – muirakitã).");
            AddPalavra("A", "Amana ", " amanda, chuva.");
            AddPalavra("A", "Amanaci", " amanacy, a mãe da chuva.");
            AddPalavra("A", "Amanaiara", " a senhora da chuva ou o senhor da chuva.");
            AddPalavra("A", "Amanajé", " mensageiro.");
            AddPalavra("A", "Amanara", " dia chuvoso.");
            AddPalavra("A", "Amanda", " amana, chuva.");
            AddPalavra("A", "Amandy", " dia de chuva.");
            AddPalavra("A", "Amapá", " ama’pá – árvore da família das apocináceas (Parahancornia amapa), de madeira útil, e cuja casca, amarga, exsuda látex medicinal, de aplicação no tratamento da asma, bronquite e afecções pulmonares, tendo seu uso externo poder resolutivo e cicatrizante de golpes e feridas.");
            AddPalavra("A", "Amary", " uma espécie de árvore.");
            AddPalavra("A", "Ama-tirí", " amãtiti, raio, corisco.");
            AddPalavra("A", "Amboré", " aimoré.");
            AddPalavra("A", "Amerê", " fumaça.");
            AddPalavra("A", "Ami", " aranha que não tece teia.");
            AddPalavra("A", "Anamí", " uma das espécies de árvores.");
            AddPalavra("A", "Ananã", " fruta cheirosa (ananás).");
            AddPalavra("A", "Anauê ", " salve, olá.");
            AddPalavra("A", "Anassanduá", " da mitologia indígena.");
            AddPalavra("A", "Andira", " o senhor dos agouros tristes.");
            AddPalavra("A", "Andirá", " morcego");
            AddPalavra("A", "Anhangüera", " aanhangüera, diabo velho.");
            AddPalavra("A", "Anhana", " empurrado – impelido");
            AddPalavra("A", "Anama", " grosso, espesso");
            AddPalavra("A", "Anomatí", " além, distante");
            AddPalavra("A", "Antã, atã", " forte");
            AddPalavra("A", "Anacê", " parente");
            AddPalavra("A", "Anajé", " gavião de rapina");
            AddPalavra("A", "Anãmiri", " anão, duende");
            AddPalavra("A", "Aondê", " coruja");
            AddPalavra("A", "Apicu", " ape’kü – apicum.");
            AddPalavra("A", "Ape’kü", " apicum – mangue – brejo de água salgada (à borda do mar) – apicu – picum – apecum – apecu.");
            AddPalavra("A", "Apecu", " ape’kü – coroa de areia feita pelo mar.");
            AddPalavra("A", "Aapecum", " ape’kü – apecu.");
            // "Apicu" also appears earlier with a different description, so the A list shows it
            // twice. ORDER BY palavra alone does not decide which of two equal words comes first,
            // so their relative order isn't fixed by this code.
            AddPalavra("A", "Apicu", " ape’kü – apecu.");
            AddPalavra("A", "Apicum", " ape’kü – apicu – apecu – apicum – mangue.");
            AddPalavra("A", "Apoena", " aquele que enxerga longe");
            AddPalavra("A", "Apuama", " andejo, que não para em casa, veloz, que tem correnteza");
            AddPalavra("A", "Aquitã", " curto, pequeno");
            AddPalavra("A", "Ara", " (de modo geral – com poucas exceções) relativo a aves, às alturas e (mais raramente) àquilo que voa (insetos) – pássaro – jandaia – periquito(ave pequena) – (arara – Ceará – aracê).");
            AddPalavra("A", "Araçary, arassary ", " variedade de tucano");
            AddPalavra("A", "Aracê", " aurora, o nascer do dia, o canto dos pássaros (pela manhã).");
            AddPalavra("A", "Aracema ", " bando de papagaios(periquitos, jandaias, araras), bando de aves (ara, arara, piracema)");
            AddPalavra("A", "Aracy ", " a mãe do dia, a fonte do dia, a origem dos pássaros (v. aracê, cy, ara)");
            AddPalavra("A", "Aram ", " sol");
            // The leading space is part of the stored word. Under SQLite's default binary
            // comparison, a space (0x20) sorts before any letter, so " Arani" comes ahead of every
            // other "A" word in GetListaPalavrasLetra.
            AddPalavra("A", " Arani", " tempo furioso");
            AddPalavra("A", "Aracangüira", " peixe de água salgada, parecido com o peixe-galo – abacataia – abacutaia – abacatuaia – abacatuia – abacatúxia – abacatina – aleto – aracambé – peixe-galo-do-brasil.");
            AddPalavra("A", "Arapuã", " abelha redonda.");
            AddPalavra("A", "Arapuca", " armadilha para aves, consistindo numa pirâmide de gravetos (pequenos paus) superpostos");
            AddPalavra("A", "Arara", " jandaia grande, ave grande.");
            AddPalavra("A", "Araraúna", " arara preta (arara, una, araruna).");
            AddPalavra("A", "Ararê ", " amigo dos papagaios");
            AddPalavra("A", "Araruna", " araúna, ave preta(araraúna, ara, una, itaúna).");
            AddPalavra("A", "Aratama, ararama, araruama ", " terra dos papagaios");
            AddPalavra("A", "Araueté", " araweté ou araueté, povo de língua da família tupi-guarani, que vive na margem esquerda do igarapé Ipixuna, afluente do Xingu, na área indígena Araweté/Igarapé-Pixuna, no sudeste do Pará.");
            AddPalavra("A", "Araxá", " lugar alto onde primeiro se avista o sol (segundo definição da cidade Araxá-MG) – lugar alto e plano – tribo indígena procedente dos cataguás (ses) – (ara).");
            AddPalavra("A", "Assurini", " tribo pertencente a família lingüística tupi-guarani, localizadas em Trocará, no rio Tocantins, logo abaixo de Tucuruí/PA.");
            AddPalavra("A", "Ati", " gaivota pequena – (atiati).");
            AddPalavra("A", "Atiati ", " gaivota grande – (ati).");
            AddPalavra("A", "Auá ", " avá – abá – homem – mulher – gente – índio.");
            AddPalavra("A", "Auati", " gente loura – milho – que tem cabelos louros (como o milho) – abati – avati.");
            AddPalavra("A", "Aauçá", " uaçá – caranguejo – auçá – guaiá.");
            AddPalavra("A", "Avá", " abá, auá, homem, índio.");
            // This word starts with a lower-case letter. Under binary comparison 'a' (0x61) sorts
            // after 'A' (0x41), so "avanheenga" comes after every capitalised word in the "A"
            // list, including "Aymberê" and "Ayuru ". It is the last "A" entry.
            AddPalavra("A", "avanheenga", " awañene – língua de gente – a língua que as pessoas falam, ao contrário dos animais – a língua geral dos tupis-guaranis – abanheenga – abanheém.");
            AddPalavra("A", "Avaré", " awa’ré – abaré – amigo – missionário – catequista – (abaruna – abuna).");
            AddPalavra("A", "Avati ", " gente loura – milho – abati – auati.");
            AddPalavra("A", "Awañene", " abanheém – língua de gente – a língua que as pessoas falam, ao contrário dos animais – a língua geral dos tupis-guaranis – abanheenga – avanheenga.");
            AddPalavra("A", "Awa", " redondo – ava.");
            AddPalavra("A", "Awaré", " avaré.");
            AddPalavra("A", "Aymberê", " lagartixa.");
            AddPalavra("A", "Ayty", " ninho (parati).");
            AddPalavra("A", "Ayuru ", " ajuru – árvore de madeira dura, com frutos de polpa comestível.");
            AddPalavra("B", "bapo", " maracá – mbaraká – chocalho usado em solenidades – maracaxá – xuatê – cascavel.");
            AddPalavra("B", "baquara", " mbaekwara – biquara – sabedor de coisas – esperto – sabido – vivo – (nhambiquara).");
            AddPalavra("B", "biquara ", " baquara – mbaekwara.");
            AddPalavra("C", "Caá", " kaá – mato – folha.");
            AddPalavra("C", "Caapuã", " aquele ou aquilo que mora (vive) no mato – caipora – kaapora.");
            AddPalavra("C", "Caba", " marimbondo, vespa (v. cacira, laurare)");
            AddPalavra("C", "Caboclo", " kariboka – procedente do branco – mestiço de branco com índio – cariboca – carijó – antiga denominação do indígena – caburé – tapuio – personificação e divinização de tribos indígenas segundo o modelo dos cultos populares de origem africana, paramentada, porém, com os trajes cerimoniais dos antigos tupis (folcl.) – atualmente, designação genérica dos moradores das margens dos rios da Amazônia");
            AddPalavra("C", "Caburé (tupi)", " kaburé – cafuzo – caboclo – caipira – indivíduo atarracado, achaparrado.");
            AddPalavra("C", "Cacira", " vespa de ferroada dolorosa");
            AddPalavra("C", "caingangue", " grupo indígena da da região Sul do Brasil, já integrado na sociedade nacional, cuja língua era outrora considerada como jê, e que hoje representa uma família própria – coroado – camé – xoclengues.");
            AddPalavra("C", "Caipora", " caapora – kaa’pora.");
            AddPalavra("C", "Camb", " peito – seio – teta.");
            AddPalavra("C", "Camé (jê)", " subtribo do grupo caingangue.");
            AddPalavra("C", "Camuá", " palmeira de caule flexível, cheia de pelos espinhosos.");
            AddPalavra("C", "Camu-camu", " fruta pouco conhecida que possui grande quantidade de vitamina C, e cuja produção vem substituindo, no Acre, a exploração dos seringais.");
            AddPalavra("C", "Canoa", " embarcação a remo, esculpida no tronco de uma árvore; uma das primeiras palavras indígenas registradas pelos descobridores espanhóis; montaria (designação atual usada pelos caboclos da Amazônia); (ubá).");
            AddPalavra("C", "Capim", " caapii – mato fino – folha delgada.");
            AddPalavra("C", "Carapeba", " tipo de peixe – acarapeba – acarapeva – acarapéua – (acará – peba).");
            AddPalavra("C", "Cari", " o homem branco – a raça branca.");
            AddPalavra("C", "Cariboca", " kari’boka – caboclo – procedente do branco – mestiço de branco com índio – curiboca – carijó – caburé – tapuio");
            AddPalavra("C", "Carijó", " procedente do branco – mestiço, como o galináceo de penas salpicadas de branco e preto – caboclo – antiga denominação da tribo indígena guarani, habitante da região situada entre a lagoa dos Patos (RS) e Cananéia (SP) – carió – cário – cariboca – curiboca caburá – tapuio.");
            AddPalavra("C", "Carió", " procedente do branco – caboclo – antiga denominação da tribo indígena guarani, habitante da região situada entre a lagoa dos Patos (RS) e Cananéia (SP) – carijó – cário – cariboca – curiboca caburé – tapuio.");
            AddPalavra("C", "Carioca", " kari’oka – casa do branco.");
            AddPalavra("C", "Cuica", " ku’ika – espécie de rato grande com o rabo muito comprido, semelhante ao canguru – instrumento de percussão feito com um pequeno cilindro em uma de cujas bocas se prende uma pele bem estirada.");
            AddPalavra("C", "Curiboca", " caboclo – kari’boka – procedente do branco – mestiço de branco com índio – cariboca – carijó – caburé – tapuio.");
            AddPalavra("C", "Curumim", " menino (kurumí).");
            AddPalavra("D", "Damacuri", " tribo indígena da Amazônia.");
            AddPalavra("D", "Damanivá", " tribo indígena de RR, da região do Caracaraí, Serra Grande e serra do Urubu.");
            AddPalavra("D", "Deni", " tribo indígena aruaque, que vive pelos igarapés do vale do rio Cunhuã, entre as desembocaduras dos rios Xiruã e Pauini, no AM. Somam cerca de 300 pessoas, e os primeiros contatos com a sociedade nacional ocorreram na década de 60.");
            AddPalavra("E", "Eçaí", " olho pequeno.");
            AddPalavra("E", "Eçabara", " o campeador.");
            AddPalavra("E", "Eçaraia", " o esquecimento.");
            AddPalavra("E", "Etê", " bom – honrado – sincero – eté.");
            AddPalavra("G", "Galibi", " tribo indígena da margem esquerda do alto rio Uaçá (AP).");
            AddPalavra("G", "Geribá", " nome de um coqueiro.");
            AddPalavra("G", "Goitacá", " nômade, errante, aquele que não se fixa em nenhum lugar.");
            AddPalavra("G", "Guará (i)", " iguara, ave das águas, pássaro branco de mangues e estuários com grande amplitude de maré ou de fluviometria (i, ig, ara).");
            // The suffix in parentheses is part of the stored word, and it decides the order
            // between same-named entries. '2' (0x32) sorts before 'i' (0x69), so "Guará (2)" comes
            // before "Guará (i)" in the "G" list.
            AddPalavra("G", "Guará (2)", " aguará, aguaraçu, mamífero (lobo) dos cerrados e pampas (açu).");
            AddPalavra("G", "Guarani(1)", " raça indígena do interior da América do Sul tropical, habitante desde o Centro Oeste brasileiro até o norte da Argentina, pertencente à grande nação tupi-guarani.");
            // Spacing also changes the order here. A space (0x20) sorts before '(' (0x28), so
            // "Guarani (2)" comes before "Guarani(1)", even though the two entries were inserted
            // in the opposite order.
            AddPalavra("G", "Guarani (2)", " grupo lingüístico pertencente ao grande ramo tupi-guarani, porém mais característico dos indígenas do centro da América do Sul.");
            AddPalavra("G", "Guaratinguetá", " reunião de pássaros brancos.");
            AddPalavra("I", "I", "água – pequeno – fino – delgado – magroGuariní, 'guerreiro, lutador.");
            AddPalavra("I", "Iacamim", " acamim (jacamim).");
            AddPalavra("I", "Iaé (kamaiurá)", " lua – aamo (xavante) – airequecê.");
            AddPalavra("I", "Iandé", " a constelação Orion.");
            AddPalavra("I", "Iandê", " você.");
            AddPalavra("I", "Iapuçá", " uma das espécies de macacos (japuçá, jupuçá, jauá, sauá).");
            AddPalavra("I", "Iba (1)", " iwa – iua – iva – ruim – feio – imprestável – (paraíba).");
            AddPalavra("I", "Iiba (2)", " variação de ubá – madeira – árvore.");
            AddPalavra("I", "Ibi", " terra.");
            AddPalavra("I", "Ibitinga", " terra branca (tinga).");
            AddPalavra("I", "Ig", " água – (i).");
            AddPalavra("I", "Iguaçu", " água grande – lago grande – rio grande.");
            AddPalavra("I", "Indaiá", " um certo tipo de palmeira");
            AddPalavra("I", "Ira", " mel (Iracema, irapuã).");
            AddPalavra("I", "Iracema", " lábios de mel (ira, tembé, iratembé).");
            AddPalavra("I", "Irapuã", " mel redondo (ira, puã).");
            AddPalavra("I", "Iratembé", " lábios de mel (Iracema, ira, tembé).");
            AddPalavra("I", "Irupé", " a vitória régia.");
            AddPalavra("I", "Ita", " pedra (itaúna).");
            AddPalavra("I", "Itajubá", " pedra amarela (ita, ajubá).");
            AddPalavra("I", "Itatiba", " muita pedra, abundância de pedras (tiba).");
            AddPalavra("I", "Itaúna", " pedra preta (ita, una).");
            AddPalavra("I", "Ité", " ruim – repulsivo – feio – repelente – estranho (abaité).");
            AddPalavra("I", "Iu", " yu – ju – espinho – (jurumbeba).");
            AddPalavra("I", "Iua", " iva – iua – iba – ruim – feio – imprestável – (paraíba).");
            AddPalavra("I", "Iuçara", " juçara – jiçara – palmeira que dá palmito.");
            AddPalavra("I", "Iva", " iwa – iua – iba – ruim – feio – imprestável – (paraíba).");
            AddPalavra("I", "Iviturui", " – serro frio; frio na parte mais alta de uma serra.");
            AddPalavra("I", "Iwa", " iva – iua – iba – ruim – feio – imprestável – (paraíba).");
            AddPalavra("J", "Jabaquara", " – rio do senhor do vôo (iabaquara, abequar).");
            AddPalavra("J", "Jacamim", " ave ou gênio, pai de muitas estrelas (Yacamim).");
            AddPalavra("J", "Jaçanã", " ave que possui as patas sob a forma de nadadeiras, como os patos.");
            AddPalavra("J", "Jacaúna", " indivíduo de peito negro.");
            AddPalavra("J", "Jacu", " yaku – uma das espécies de aves vegetarianas silvestres, semelhantes às galinhas, perus, faisões, etc.");
            AddPalavra("J", "Jacuí", " jacu pequeno.");
            AddPalavra("J", "Jaguar", " yawara – cão – lobo – guará.");
            AddPalavra("J", "Jaguaracambé", " cão de cabeça branca (ya’wara = cão)+(a’kãg = cabeça)+(peba = branco) – aracambé – cachorro-do-mato-vinagre.");
            AddPalavra("J", "Japira", " mel, ira (yapira).");
            AddPalavra("J", "Japuçá", " uma das espécies de macacos (iapuçá, jauá, sauá).");
            AddPalavra("J", "Jauá", " japuçá (iapuçá, sauá)");
            AddPalavra("J", "Javaé", " tribo indígena que habita o interior da ilha do Bananal, aparentada com os carajás, da mesma região.");
            AddPalavra("J", "Javari", " competição cerimonial desportiva religiosa.");
            AddPalavra("J", "Jé", " grupo etnográfico a que pertence o grosso dos tapuias – jê – gê.");
            AddPalavra("J", "Jeru", " ayu’ru – árvore de madeira dura, com frutos de polpa comestível – papagaio – ajeru – ajuru – juru.");
            AddPalavra("J", "Ju", " yu – iu – espinho – (jurumbeba).");
            AddPalavra("J", "Juçara", " palmeira fina e alta com um miolo branco, do qual se extrai o palmito, típica da mata atLântica – piná – iuçara – juçara – (açaí).");
            AddPalavra("J", "Jumana", " tribo do grupo aruaque, habitante da região dos rios Japurá e Solimões (amazônia Ocidental) – ximana – xumana.");
            AddPalavra("J", "Jumbeba", " cacto (ou uma espécie de) – jurumbeba – (ju – mbeb).");
            AddPalavra("J", "Jupuçá", " iapuçá; japuçá.");
            AddPalavra("J", "Juru", " árvore de madeira dura, com frutos de polpa comestível – papagaio – ajeru – jeru – ajuru.");
            AddPalavra("J", "Jurubatiba", " lugar cheio de plantas espinhosas (ju – ru – uba -tiba).");
            AddPalavra("J", "Jurubeba", " planta (espinhosa) e fruta tida como medicinal (o fruto é, normalmente, verde e perfeitamente redondo, sendo muito amargo – é pouco maior que a ervilha) – jurumbeba.");
            AddPalavra("J", "Jurumbeba", " folha chata com espinhos – cacto (ou uma espécie de) – jumbeba – (ju – mbeb).");
            // From the "K" entries on, several descriptions have no leading space, unlike most
            // earlier ones. Nothing trims them, so callers get both forms exactly as stored.
            AddPalavra("K", "Kaá", "caá – mato.");
            AddPalavra("K", "Kaapora", "aquilo ou quem vive no mato – caapora – caipora.");
            AddPalavra("K", "Kabu’ré", "caburé – cafuzo – caboclo – caipira – indivíduo atarracado, achaparrado.");
            AddPalavra("K", "Kamby", "leite – líquido do seio.");
            AddPalavra("K", "Kaluana", "lutador de uma lenda da tribo kamaiurá.");
            AddPalavra("K", "Kamaiurá:", "camaiurá – tribo indígena tupi que vive na região dos formadores do Xingu, entre a lagoa Ipavu e o rio Culuene (MT).");
            AddPalavra("K", "Karioka", "carioca – casa do branco.");
            AddPalavra("K", "Ki’sé", "faca velha e/ou enferrujada e/ou cheia de dentes e/ou sem cabo – quicé – quicê – quecé – quecê.");
            AddPalavra("K", "Ku’ika", "cuica – espécie de rato grande com o rabo muito comprido, semelhante ao canguru – instrumento de percussão.");
            AddPalavra("K", "Kurumí", "menino (curumim)");
            AddPalavra("L", "Laurare (karajá)", " marimbondo");
            AddPalavra("L", "Lauré (pauetê-nanbiquara)", "arara vermelha");
            AddPalavra("M", "Macaba", " fruto da macaúba (comestível – coco de catarro");
            AddPalavra("M", "Macaúba", " ma’ká ï’ba – árvore da macaba (fruta do sertão) – macaíba");
            AddPalavra("M", "Macaíba", " macaúba");
            AddPalavra("M", "Manau", " tribo do ramo aruaque que habitava a região do rio Negro");
            AddPalavra("M", "Manauara", " natural de, residente em, ou relativo a Manaus (capital do estado do Amazonas) – manauense");
            AddPalavra("M", "Mairá", " uma das espécies de mandioca, típica da região Norte; mandiocaçu; mandioca grande (mandioca, açu)");
            AddPalavra("M", "Maní", " deusa da mandioca, amendoim (maniva)");
            AddPalavra("M", "Manioca", " mandioca (a deusa Maní, enterrada na própria oca, gerou a raiz alimentícia), (v. mani, oca, mandioca, mairá)");
            AddPalavra("M", "Maniua", " maniva");
            AddPalavra("M", "Maniva", " tolete ou folha da planta da mandioca; usa-se na alimentação da região Norte, especialmente no Pará. (maniua, mairá)");
            AddPalavra("M", "Mandioca", " aipim, macaxeira, raiz que é principal alimento dos índios brasileiros (v. manioca)");
            AddPalavra("M", "Maracá", " mbaraká – chocalho usado em solenidades – bapo – maracaxá – xuatê – cascavel");
            AddPalavra("M", "Massau", " uma das espécies de macaco, pequeno e de rabo comprido, comum na região amazônica – sa’wi – sagüim – sauim – soim – sonhim – sagüi – tamari – xauim – espécie de mico");
            AddPalavra("M", "Mbaracá", " maracá – chocalho usado em solenidades – bapo – maracaxá – xuatê – cascavel");
            AddPalavra("M", "Mbeb", " chato – achatado – mbeba (jurubeba)");
            AddPalavra("M", "Membira", " filho ou filha (v. raira)");
            AddPalavra("M", "Moponga", " mu’põga – Pescaria em que se bate na água, com uma vara ou com a mão, para que os peixes sejam desviados para uma armadilha – mupunga – batição");
            AddPalavra("M", "Motirõ", " mutirão – reunião para fins de colheita ou construção (ajuda)");
            AddPalavra("M", "Mu’põga", " moponga – mupunga – batição");
            AddPalavra("M", "Mutirão (port/tupi)", " motirõN");
            AddPalavra("N", "Nanbiquara", " fala inteligente, de gente esperta – tribo do Mato Grosso (pauetê-nanbiquara – baquara – biquara)");
            AddPalavra("N", "Nhe", " nhan – nham – falar – fala – língua");
            AddPalavra("N", "Nheengatu", " nhegatu – língua boa – língua fácil de ser entendida (pelos tupis)");
            AddPalavra("N", "Nhenhenhém", " nheë nheë ñeñë, falação, falar muito, tagarelice");
            AddPalavra("O", "oapixana", " tribo do ramo aruaque do alto rio Branco (RR), nas fronteiras com a Guiana – vapixiana – vapixana – uapixana – wapixana – vapidiana – oapina");
            AddPalavra("O", "oapina", " oapixana");
            AddPalavra("O", "Oca", " cabana ou palhoça, casa de índio (v. ocara, manioca)");
            AddPalavra("O", "Ocara", " praça ou centro de taba, terreiro da aldeia (v. oca, manioca, ocaruçu)");
            AddPalavra("O", "Ocaruçu", " praça grande, aumentativo de ocara (v. açu, ocara)");
            AddPalavra("P", "Pará (1)", " rio");
            AddPalavra("P", "Pará (2)", " prefixo utilizado no nome de diversas plantas");
            AddPalavra("P", "Paracanã", " tribo indígena encontrada durante a construçao hidrelétrica de Tucuruí, no rio Tocantins/PA");
            AddPalavra("P", "Paraíba (1)", " paraiwa – rio ruim – rio que não se presta à navegação (imprestável) – (para – iba)");
            AddPalavra("P", "Paraíba (2)", " parabiwa – madeira inconstante (variada)");
            AddPalavra("P", "Paraibuna", " rio escuro e que não serve para navegar");
            AddPalavra("P", "Paraitunga", " designação dada aos paracanãs pelos assurinis");
            AddPalavra("P", "Pauá (tupi)", " pawa – pava – tudo – muito (no sentido de grande extensão)");
            AddPalavra("P", "Pauetê-nanbiquara", " – tribo da região do Mato Grosso (nanbiquara, nhambiquara)");
            AddPalavra("P", "Peba", " branco – branca – tinga – peva – peua – pewa");
            AddPalavra("P", "Peua", " peba");
            AddPalavra("P", "Peva", " peba");
            AddPalavra("P", "Pewa", " peba");
            AddPalavra("P", "Picum", " ape’kü – apecum – mangue – brejo de água salgada");
            AddPalavra("P", "Piná", " palmeira fina e alta com um miolo branco, do qual se extrai o palmito, típica da mata atlântica");
            AddPalavra("P", "Pitiguar", " – potiguar");
            AddPalavra("P", "Poti", " – camarão, piti (potiguar)");
            AddPalavra("P", "Potiguar", " – pitiguar, potiguara, pitaguar, indígena da região NE do Brasil");
            AddPalavra("P", "Puã", " – redondo (irapuã)");
            AddPalavra("P", "Puca", " armadilha (arapuca, puçá)");
            AddPalavra("P", "Puçá", " armadilha para peixes (e outros animais aquáticos)");
            AddPalavra("P", "Puçanga", " mezinha, remédio caseiro (receitado pelos ajés)");
            AddPalavra("Q", "Quecé", " faca velha e/ou enferrujada e/ou cheia de dentes e/ou sem cabo – ki’sé – quicê – quicé – quecê");
            AddPalavra("Q", "Quibaana", " tribo da região Norte");
            AddPalavra("Q", "Quicé", " faca velha e/ou enferrujada e/ou cheia de dentes e/ou sem cabo – ki’sé – quicê – quecé – quecê");
            AddPalavra("R", "Raira", " – filho (v. membira)");
            AddPalavra("R", "Ré", " – amigo – rê (geralmente usado como sufixo) (abaré, araré, avaré)");
            AddPalavra("R", "Rudá", " deus do amor, para o qual as índias cantavam uma oração ao anoitecer");
            AddPalavra("R", "Ru", " folha (jurubeba)");
            AddPalavra("S", "Sauá", " uma das espécies de macacos – iapuçá – japuçá – jupuçá – sawá – saá");
            AddPalavra("S", "Sauim", " sagüi");
            AddPalavra("S", "Sawi", " sagüi");
            AddPalavra("S", "Surui", " tribo do parque do Aripuanã, região do Madeira, Rondônia");
            AddPalavra("T", "Tapuia", " tapii – tapuio – designação antiga dada pelos tupis aos gentios inimigos – índio bravio – mestiço de índio – índio manso (AM) – qualquer mestiço trigueiro e de cabelos lisos e negros (BA) – caboclo");
            AddPalavra("T", "Tapuio", " tapii – tapuia – designação antiga dada pelos tupis aos gentios inimigos – índio bravio – mestiço de índio – caboclo");
            AddPalavra("T", "Tembé", " lábios (Iracema, iratembé)");
            AddPalavra("T", "Tiba", " tiwa, tiua, tuba, abundância, cheio");
            AddPalavra("T", "Tijuca", " tiyug – líquido podre – lama – charco – pântano – atoleiro – tijuca");
            AddPalavra("T", "Tijucupaua", " tiyukopawa – lamaçal – tijucupava");
            AddPalavra("T", "Timburé", " uma das espécies de peixes de rio, com manchas e/ou faixas pretas (ximburé, timburê)");
            AddPalavra("T", "Timburê", " Timburé (ximburé)");
            AddPalavra("T", "Tinga", " branco – branca – peba – (ibitinga)");
            AddPalavra("T", "Tiririca", " tiririka – arrastando-se (alastrando-se) – erva daninha famosa pela capacidade de invadir velozmente terrenos cultivados – estado nervoso das pessoas, provocado por um motivo que parece incessante");
            AddPalavra("T", "Tiyukopauá", " tijucopaua – lamaçal – tijucupava");
            AddPalavra("T", "Tiyug", " tijuca – líquido podre – lama – charco – pântano – atoleiro – tijuca");
            AddPalavra("T", "Tiwa", " tiba, tiua, tiba, tuba, abundância, cheio");
            AddPalavra("T", "Tupi (1)", " povo indígena que habita(va) o Norte e o Centro do Brasil, até o rio Amazonas e até o litoral");
            AddPalavra("T", "Tupi (2)", " um dos principais troncos lingüísticos da América do Sul, pertencente à família tupi-guarani");
            AddPalavra("T", "Tupi-guarani", " um das quatro grandes famílias lingüísticas da América do Sul tropical e equatorial; indígenas pertencentes a essa família");
            AddPalavra("U", "Uaçá", " caranguejo – auçá – guaiá");
            AddPalavra("U", "Uaçaí", " açaí – yasaí");
            AddPalavra("U", "Uaná", " vagalume (urissanê)");
            AddPalavra("U", "Uapixana", " tribo do ramo aruaque do alto rio Branco (RR), nas fronteiras com a Guiana – vapixiana – vapixana – vapidiana – wapixana – oapixana – oapina");
            AddPalavra("U", "Ubá", " canoa (geralmente feita de uma só peça de madeira); árvore usada para fazer canoas (canoa)");
            AddPalavra("U", "Una", " preto, preta");
            AddPalavra("U", "Urissanê", " vagalume (uaná)");
            AddPalavra("V", "Vapidiana", " tribo do ramo aruaque do alto rio Branco (RR), nas fronteiras com a Guiana – vapixiana – Vapixana – uapixana – wapixana – oapixana – oapina");
            AddPalavra("W", "Wapixana", " tribo do ramo aruaque do alto rio Branco (RR), nas fronteiras com a Guiana – vapixiana – vapixana – uapixana – vapidiana – oapixana – oapina");
            AddPalavra("W", "Wa’riwa", " guariba – macaco de coloração escura, barbado. Wasaí, açaí – uaçaí – yasaí");
            AddPalavra("X", "Xaperu", " tribo da região Norte");
            AddPalavra("X", "Xauim", " uma das espécies de macaco, pequeno e de rabo comprido, comum na região amazônica – sa’wi – sagüim – sauim – soim – sonhim – massau – tamari – sagüi – espécie de mico");
            AddPalavra("X", "Xavante", " tribo indígena pertencente à família lingüística jê e que, junto com os xerentes, constitui o maior grupo dos acuéns. Ocupa extensa área, limitada pelos rios Culuene e das Mortes (MT)");
            AddPalavra("X", "Ximaana", " tribo habitante da região do rio Javari, na fronteira do Brasil com o Peru");
            AddPalavra("X", "Ximana", " tribo do grupo aruaque, habitante da região dos rios Japurá e Solimões (Amazônia Ocidental) – xumana – xumane – jumana");
            AddPalavra("X", "Ximburé", " uma das espécies de peixes de rio (timburé)");
            AddPalavra("X", "Xoclengue", " tribo caingangue do Paraná (rio Ivaí)");
            AddPalavra("X", "Xuatê", " mbaraká – maracá – chocalho usado em solenidades – bapo – maracaxá – cascavel");
            AddPalavra("X", "Xumana", " ximana – jumana");
            AddPalavra("X", "Xumane", " – ximana.");
            AddPalavra("Y", "Yacamim", " ave ou gênio; pai de muitas estrelas (jaçamim)");
            AddPalavra("Y", "Yamí (tucano)", " noite");
            AddPalavra("Y", "Yapira", " mel (japira)");
            AddPalavra("Y", "Yara", " deusa das águas – mãe d’água – senhora – iara – lenda da mulher que mora no fundo dos rios");
            AddPalavra("Y", "yasaí", " açaí – fruta que chora – fronta de onde sai líquido – coquinho pequeno amarronzado, que dá em cachos no açaizeiro (palmeira com o tronco de pequeno diâmetro e folhas finas, que também produz palmito)");
            AddPalavra("Y", "yawara", "jaguar – cão – cachorro – lobo – gato – onça – jaguaracambé");
            // ToArray snapshots every task queued above. WaitAll returns only after all of them
            // have completed, even if some fail early. If any insert fails, the constructor throws
            // and no Database is returned. Rows whose inserts succeeded stay in the file until the
            // next construction drops them along with the table.
            Task.WaitAll(_insercoes.ToArray());
        }
        /// <summary>
        /// Returns the insert task so callers can await it. The constructor waits for these tasks.
        /// </summary>
        public Task AddPalavra(string letra, string palavra, string des_palavra)
        {
            // Only letra, palavra and desc_palavra are set, so idpalavra is left at its default for
            // the insert to fill in.
            var entrada = new Palavras
            {
                letra = letra,
                palavra = palavra,
                desc_palavra = des_palavra,
            };
            // InsertAsync starts the insert at once and returns a task. Its row count is discarded
            // because the task is stored as a plain Task. This method does not await it, so it
            // returns before the row exists. Calls made after construction don't get the
            // constructor's wait, so a caller that reads right afterwards must first await the
            // returned task.
            var insercao = _database.InsertAsync(entrada);
            // Every task is kept, including tasks from calls after construction. Nothing here
            // removes them, so the list only grows. The constructor's WaitAll sees only the tasks
            // added before it runs.
            _insercoes.Add(insercao);
            // The caller gets the same task that was stored. Awaiting it is the only way, outside
            // the constructor's wait, to see whether this single insert failed.
            return insercao;
        }

        /// <summary>
        /// Reads the whole table into a list. No ORDER BY is requested, so the row order is
        /// whatever SQLite yields, not one set by this code. An empty table gives an empty list,
        /// not null.
        /// </summary>
        public async Task<List<Palavras>> GetListaPalavrasAll()
        {
            // ToListAsync loads every row before returning. An error, such as a missing table
            // after DropaBanco, is thrown to the caller at this await.
            return await _database.Table<Palavras>().ToListAsync();
        }
        /// <summary>
        /// Returns the entries filed under one letter, sorted by word. The letter test is C# string
        /// equality, so it is exact and case-sensitive. "A" matches the rows seeded with "A", while
        /// "a" or "A " matches nothing and gives an empty list. A null letra also gives an empty
        /// list, because every seeded row has a letter.
        /// </summary>
        public async Task<List<Palavras>> GetListaPalavrasLetra(string letra)
        {
            // Sorting happens in SQL (ORDER BY palavra), but the letter filter runs in memory
            // after every row has been loaded. Where keeps the order it receives, so the result
            // stays sorted. For example, "T" yields "Tapuia", "Tapuio", "Tembé", "Tiba" and so on.
            // Under SQLite's default binary comparison, accented letters are multi-byte UTF-8, so
            // "Timburé" comes just before "Timburê".
            return (await _database.Table<Palavras>().OrderBy(x => x.palavra).ToListAsync()).Where(a => a.letra == letra).ToList();
        }

        /// <summary>
        /// Returns one entry, or null when no row has the given id. Each call loads the entire
        /// table and scans it in memory, so the cost grows with the number of rows rather than
        /// using a keyed lookup.
        /// </summary>
        public async Task<Palavras> GetListaPalavrasID(int idpalavra)
        {
            // FirstOrDefault returns the first match, in table order, and returns null instead of
            // throwing when there is no match. Callers must check for null before reading any
            // field of the result.
            return (await _database.Table<Palavras>().ToListAsync()).Where(a => a.idpalavra == idpalavra).FirstOrDefault();
        }

        /// <summary>
        /// Tells the caller whether any entry is readable yet.
        /// </summary>
        public async Task<bool> ChecaDados()
        {
            // Fetches at most one row, and an empty table yields null rather than an exception. No
            // order is given, so which row comes back isn't fixed here. Any row with an assigned
            // id is enough for the check below.
            var palavra = await _database.Table<Palavras>().FirstOrDefaultAsync();

            // The null test runs first and && stops there, so an empty table returns false without
            // reading idpalavra. A row whose id is still 0 counts as not ready. For example: an
            // empty table gives false, a first row with id 1 gives true, and a row with id 0 gives
            // false. If the table is missing after DropaBanco, the await above throws instead of
            // this returning false.
            if (palavra != null && palavra.idpalavra >= 1)
            {
                return true;
            }
            else { return false; }
        }
        /// <summary>
        /// Deletes the Palavras table and all its rows through a raw SQL statement. Afterwards
        /// every getter here throws until a new Database is constructed, because only the
        /// constructor creates the table. The connection itself stays open.
        /// </summary>
        public async Task<List<Palavras>> DropaBanco()
        {
            // DROP TABLE produces no rows, so the list returned through QueryAsync is empty. The
            // statement has no IF EXISTS. A second call in a row, or a call before the table
            // exists, therefore fails with SQLite's "no such table" error.
            return await _database.QueryAsync<Palavras>("DROP TABLE Palavras");
        }
    }
}
