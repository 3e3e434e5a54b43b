/*
 * Declares three values, numbered zero to two by declaration order.
 */
namespace WinForms.Entrada.Caixa {
    public enum EnumData {
        Atual,
        Proxima,
        Anterior
    }
}
