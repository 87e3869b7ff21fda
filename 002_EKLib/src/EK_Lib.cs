/*
 * Defines serializable enums and data classes that a server and its clients exchange, plus two
 * helpers that turn lists of hour ranges into a delimited string and back. A Transport pairs a
 * TipoMSG kind and a TipoAccao action with a byte-array payload and two untyped object slots.
 * UtilizadorTerm keeps, for each of four numbered groups, an int per weekday and a ListaHorasReles
 * list per weekday. MetodosComuns writes each range as "start<#>end<@>" and parses that text back
 * into a list. Because these types are marked Serializable, binary serialization writes their
 * fields by name and type, so renaming, retyping or removing a field breaks exchange with peers
 * built against the old shape.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace EK_Lib
{
    #region CLASSES PARA COMUNCAÇÃO DO SERVIDOR COM CLIENTES

    [Serializable]
    public enum TipoMSG
    {
        /// <summary>
        /// Every member has an explicit number, and that number is what gets stored and sent, so
        /// changing an existing value changes the meaning of messages already in use; add new kinds
        /// at unused values.
        /// </summary>
        Utilizador = 1,
        UtilizadorTerm = 2,
        UtilizadorInibicoes = 3,
        RegistoOcorrencia = 4,
        Evento = 5,
        ExisteUtilizador = 6,
        ExisteUtilizadorTerm = 7,
        ExisteUtilizadorInibicoes = 8,
        ExisteEvento = 9,
        ExisteRetorno = 10,
        SincronizaRegistos = 11,
        SincronizaTerminada = 12,
        EKServerName = 13,
        Erro = 14,
        ServiceTrackNumber = 15,
        EscreveTerminal = 16,
        FaceIDRecord = 17,
        SyrisTesteSinal = 18
    }

    [Serializable]
    public enum TipoAccao
    {
        /// <summary>
        /// No member is zero, so an unassigned TipoAccao field, such as Accao on a new Transport,
        /// holds 0 rather than Indefinida.
        /// </summary>
        Indefinida = -1,
        Adicionar = 1,
        Alterar = 2,
        Eliminar = 3,
        Procurar = 4,
        Consulta = 5,
        Sincroniza = 6,
        Retorno = 7,
        //Extra
        AlterarRele = 8
    }

    [Serializable]
    public class FaceIDRecord_1
    {
        public DateTime m_recdate;
        public string m_userid;
        public string m_username;
        public string m_statuscode;
        public string m_source;
        public string m_photo;
        /// <summary>
        /// Only this field starts as an empty string; the other string fields here start as null
        /// until they are assigned.
        /// </summary>
        public string m_deviceip = "";
    }

    [Serializable]
    public class Transport
    {
        public TipoMSG Tipo; 
        public TipoAccao Accao;
        public byte[] Data;
        /// <summary>
        /// Anything placed in Data1 or Tag must itself be serializable, or serializing the whole
        /// Transport fails.
        /// </summary>
        public Object Data1;
        public Object Tag;
    }

    [Serializable]
    public class Erro
    {
        public Object Exception;
        public int Num;
        public String Desc;
        public String ProcedureName;
        public Object Tag;
    }

    [Serializable]
    public class TerminalMsg
    {
        /// <summary>
        /// The same AppID and NodeID byte pair, each limited to 0 to 255, also appears in
        /// UtilizadorTerm, UtilizadorInibicoes, RegistoOcorrencia and RegistoSignalTest.
        /// </summary>
        public byte AppID;
        public byte NodeID;
                
        public string Msg1;   
        public string Msg2;      
    }

    #endregion

    #region CLASSES DE RESPOSTA BASE DADOS

    [Serializable]
    public class ExisteRegisto
    {
        public bool Retorno;
        public string Descricao;      
    }

    #endregion
  
    #region CLASSES MANIPULADAS PELO SERVIDOR CONFORME PEDIDO DOS CLIENTES

    [Serializable]
    public class Utilizador
    {
        /// <summary>
        /// A new instance starts with Codigo -1 and Operador 2 rather than the zero defaults, and
        /// every string field starts empty rather than null.
        /// </summary>
        public int Codigo = -1;        
        public string Nome = "";
        public string FP = "";
        public string RF_Mifare = "";
        public string RF_HID = "";
        public string RF_Active = "";
        public string Pin = "";
        public int Operador = 2;
        public string UtilizadorID = "";

        /// <summary>
        /// The eighteen numbered FaceData fields, 0 through 17, are separate fields rather than an
        /// array, so code that walks them must name each field.
        /// </summary>
        public string FaceData0 = "";
        public string FaceData1 = "";
        public string FaceData2 = "";
        public string FaceData3 = "";
        public string FaceData4 = "";
        public string FaceData5 = "";
        public string FaceData6 = "";
        public string FaceData7 = "";
        public string FaceData8 = "";
        public string FaceData9 = "";
        public string FaceData10 = "";
        public string FaceData11 = "";
        public string FaceData12 = "";
        public string FaceData13 = "";
        public string FaceData14 = "";
        public string FaceData15 = "";
        public string FaceData16 = "";
        public string FaceData17 = "";

        public string FIDAuth = "";

        /// <summary>
        /// Until it is assigned, this holds default(DateTime), which is 0001-01-01.
        /// </summary>
        public DateTime DataNasce;

        public int SyrisSecsSend;
        public int SyrisSoBotao;
        public int SyrisTempoMinMarca;
        public int SyrisRSIMin;
        public int SyrisLQIMin;
        public DateTime LastSyrusNotification;
    }

    [Serializable]
    public class ListaHorasReles
    {
        public string HoraIni = "";
        public string HoraFim = "";
        /// <summary>
        /// This is the only constructor, so each instance needs both values at creation.
        /// </summary>
        public ListaHorasReles(string i_HoraIni, string i_HoraFim)
        {
            HoraIni = i_HoraIni;
            HoraFim = i_HoraFim;
        }
    }

    [Serializable]
    public class UtilizadorTerm
    {
        public string UtilizadorID;
        public byte TermAppID;
        public byte TermNodeID;      
                
        public int Rele1;
        public int Rele2;
        public int Rele3;
        public int Rele4;

        public int TempoRele1;
        public int TempoRele2;
        public int TempoRele3;
        public int TempoRele4;

        public int TermFP;
        public int TermRF;
        public int TermPin;
        public int TermOperador;

        /// <summary>
        /// Each group has an int field plus one int per weekday, all starting at 0. Each weekday
        /// also has a list that is allocated at construction, so a fresh object never holds a null
        /// list.
        /// </summary>
        public int Rele1_Abre;
        public int Rele1_Segunda = 0;
        public int Rele1_Terca = 0;
        public int Rele1_Quarta = 0;
        public int Rele1_Quinta = 0;
        public int Rele1_Sexta = 0;
        public int Rele1_Sabado = 0;
        public int Rele1_Domingo = 0;
        public List<ListaHorasReles> Rele1_HorasSegunda = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele1_HorasTerca = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele1_HorasQuarta = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele1_HorasQuinta = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele1_HorasSexta = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele1_HorasSabado = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele1_HorasDomingo = new List<ListaHorasReles>();

        public int Rele2_Abre;
        public int Rele2_Segunda = 0;
        public int Rele2_Terca = 0;
        public int Rele2_Quarta = 0;
        public int Rele2_Quinta = 0;
        public int Rele2_Sexta = 0;
        public int Rele2_Sabado = 0;
        public int Rele2_Domingo = 0;
        public List<ListaHorasReles> Rele2_HorasSegunda = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele2_HorasTerca = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele2_HorasQuarta = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele2_HorasQuinta = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele2_HorasSexta = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele2_HorasSabado = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele2_HorasDomingo = new List<ListaHorasReles>();

        public int Rele3_Abre;
        public int Rele3_Segunda = 0;
        public int Rele3_Terca = 0;
        public int Rele3_Quarta = 0;
        public int Rele3_Quinta = 0;
        public int Rele3_Sexta = 0;
        public int Rele3_Sabado = 0;
        public int Rele3_Domingo = 0;
        public List<ListaHorasReles> Rele3_HorasSegunda = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele3_HorasTerca = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele3_HorasQuarta = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele3_HorasQuinta = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele3_HorasSexta = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele3_HorasSabado = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele3_HorasDomingo = new List<ListaHorasReles>();

        public int Rele4_Abre;
        public int Rele4_Segunda = 0;
        public int Rele4_Terca = 0;
        public int Rele4_Quarta = 0;
        public int Rele4_Quinta = 0;
        public int Rele4_Sexta = 0;
        public int Rele4_Sabado = 0;
        public int Rele4_Domingo = 0;
        public List<ListaHorasReles> Rele4_HorasSegunda = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele4_HorasTerca = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele4_HorasQuarta = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele4_HorasQuinta = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele4_HorasSexta = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele4_HorasSabado = new List<ListaHorasReles>();
        public List<ListaHorasReles> Rele4_HorasDomingo = new List<ListaHorasReles>();

        public int SDK_NumeroReleUpdate = 0;
    }

    [Serializable]
    public class UtilizadorInibicoes
    {
        public string UtilizadorID;
        public byte TermAppID;
        public byte TermNodeID;
        public DateTime DataIni;
        public DateTime DataFim;
        public string Motivo1;
        public string Motivo2;
    }

    [Serializable]
    public class RegistoOcorrencia
    {               
        public byte AppID;
        public byte NodeID;
        public int Evento;
        
        public int pin;
        public int rf;
        public int fp;
        public int operador;

        /// <summary>
        /// Reads always return an empty string and writes are discarded. Having no backing field,
        /// it adds nothing to the serialized form.
        /// </summary>
        public string FIDFoto {get { return ""; } set{ } }

        public int Syris_KeyPress;
        public int Syris_RSI;
        public int Syris_LQI;        

        public string SerialNo = "";
        public string MacAddr = "";

        /// <summary>
        /// new DateTime(1, 1, 1) is the same date as DateTime.MinValue.
        /// </summary>
        public DateTime Data = new DateTime(1, 1, 1);
        public string UtilizadorID = "";
        public string RegistoID = "";
        public string TermDesc = "";

        public string Syris_CardID = "";

        public string FIDAuth = "";
    }

    [Serializable]
    public class RegistoSignalTest
    {
        public byte AppID;
        public byte NodeID;

        public int pin;
       
        public int Syris_RSI;
        public int Syris_LQI;

        public DateTime data;
        public string UtilizadorID = "";
        public string Syris_CardID = "";
    }

    [Serializable]
    public class Eventos
    {
        public int Codigo;
        public string Descricao = "";
    }

    #endregion

    #region Extensões Comuns

    public static class MetodosComuns
    {
        
        /// <summary>
        /// The text is split on "&lt;@&gt;" and each piece on "&lt;#&gt;", with empty pieces
        /// dropped both times, and only pieces that yield exactly two parts become entries. For
        /// example, "08:00&lt;#&gt;12:00&lt;@&gt;14:00&lt;#&gt;18:00&lt;@&gt;" gives two ranges,
        /// while "08:00&lt;#&gt;&lt;@&gt;" gives one part and is skipped. An empty string returns
        /// an empty list, and a null argument throws.
        /// </summary>
        public static List<ListaHorasReles> GetHorasReleFromString(string lista)
        {
            List<ListaHorasReles> retorno = new List<ListaHorasReles>();

            String[] ele, ele2;
            // Dropping empty entries absorbs the trailing "<@>" that GetListaHorasReleFromLista
            // always writes.
            ele = lista.Split(new[] { "<@>" }, StringSplitOptions.RemoveEmptyEntries);
            for (int x = 0; x < ele.Length; x++)
            {
                ele2 = ele[x].Split(new[] { "<#>" }, StringSplitOptions.RemoveEmptyEntries);
                // If a pair has an empty start or end, it splits into one part and is lost on a
                // round trip. Text containing "<#>" also yields more than two parts and is lost.
                if (ele2.Length == 2)
                {
                    retorno.Add(new ListaHorasReles(ele2[0], ele2[1]));
                }                
            }

            return retorno;
        }

        /// <summary>
        /// This is the inverse of GetHorasReleFromString: each item becomes
        /// "HoraIni&lt;#&gt;HoraFim&lt;@&gt;" in list order. For example, one item ("08:00",
        /// "12:00") gives "08:00&lt;#&gt;12:00&lt;@&gt;". A null list throws when Count is read.
        /// </summary>
        public static string GetListaHorasReleFromLista(List<ListaHorasReles> lista)
        {
            StringBuilder sb = new StringBuilder();
            if (lista.Count == 0)
            {
                return "";
            }
            foreach (ListaHorasReles item in lista)
            {
                // The separator is written after every item, including the last one; the parser
                // discards the empty piece this leaves.
                sb.AppendFormat("{0}<#>{1}<@>", item.HoraIni, item.HoraFim);
            }
            return sb.ToString();
        }

        #endregion
    }
}
