/*
 * Declares five status values, numbered zero to four by declaration order.
 */
namespace WinForms.Entrada.Caixa {
    public enum EnumCaixaMesStatus {
        CaixaAberto,
        CaixaFechado,
        FecharUltimoCaixa,
        CriarCaixa,
        AbrirCaixa
    }
}
