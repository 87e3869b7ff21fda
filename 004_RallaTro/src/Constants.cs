/*
 * Enumerations for data types, settings storage places, column kinds and date or number display
 * modes, each member with an explicit numeric value.
 */
using RallaTro.Properties;
namespace RallaTro
{
    public enum defDataType
    {
        dtText_CI = 1,
        /// <summary>
        /// dtText_CS takes 5, after dtBlob's 4, so numeric order differs from declaration order.
        /// </summary>
        dtText_CS = 5,
        dtInt = 2,
        dtReal = 3,
        dtBlob = 4,
    }

    public enum defSettingsStorage
    {
        storUser =1,
        storMachine = 2,
    }

    public enum ColumnType
    {
        colString = 0,
        colValor = 1,
        colDateTime = 2,
        colDefValues =3,
    }

    public enum edatDisplayType
    {
        edatData = 1,
        edatHora = 2,
        edatDataHora = 3,
    }

    public enum evalDisplayType
    {
        evalDecimal = 1,
        evalInteiro = 2,
    }

}
