/*
 * Runs the member screens from the search list, FormMembroConsultar, and the register,
 * FormMembroCad. The tests create, reopen and edit members, filter the list by text, by advanced
 * filters and by identifiers, and list the month's birthdays. They also cover the register's
 * checks, its address lookup by CEP, and its code-and-description pickers for consecration,
 * profession and groups. Results are checked both in the search grid and through MembroNegocios or
 * SQL. The responder factories Data, Texto and Escolher fill the small dialogs the register opens,
 * and they must be passed in the order those dialogs appear.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Negocios;
using ObjTransfer;
using ObjTransfer.Pessoas;
using WinForms.Pessoa.Membro;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Member register and search, as the user runs them from Form1's "Membros".
    /// </summary>
    public class MembroTests : Banco
    {
        private static DataGridView Grade(Form busca) => Tela.Campo<DataGridView>(busca, "dataGridViewPesquisarCliente");

        /// <summary>
        /// Names are read from colNome as shown, so members appear with the MEMBRO prefix.
        /// </summary>
        private static string[] Nomes(Form busca) => Grade(busca).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["colNome"].Value)).ToArray();

        /// <summary>
        /// Returns a responder for the date dialog: it sets the date and confirms.
        /// </summary>
        private static Action<Form> Data(DateTime data)
        {
            return f =>
            {
                Tela.Campo<DateTimePicker>(f, "dateTimePickerData").Value = data;
                Tela.Clicar(f, "buttonConfirmar");
            };
        }

        [Fact]
        public void NovoMembroPelaBuscaEGravadoEReabertoComoSalvo()
        {
            // The register opens the parent picker and then the date dialog. The responders after
            // the form's lambda answer them in that order, then the save question (Yes) and the
            // success message (Ok).
            int pai = NovoMembro("JOSE DA SILVA", "52998224725");
            FormMembroConsultar busca = Tela.Mostrar(new FormMembroConsultar(true));

            Tela.Responder(() => Tela.Clicar(busca, "buttonCliente"), f =>
            {
                Tela.Campo<MaskedTextBox>(f, "maskedTextBoxCpf").Text = "11144477735";
                Tela.Evento(f, "MaskedTextBoxCpf_Leave");
                Tela.Campo<TextBox>(f, "textBoxNome").Text = "Maria da Silva Souza";
                Tela.Campo<ComboBox>(f, "comboBoxSexo").SelectedIndex = 1;
                Tela.Campo<ComboBox>(f, "comboBoxCivil").Text = "CASADA";
                Tela.Campo<MaskedTextBox>(f, "maskedTextBoxTel1").Text = "71999998888";
                Tela.Campo<TextBox>(f, "textBoxEmail").Text = "Maria@Exemplo.com";
                Tela.Campo<TextBox>(f, "textBoxComplemento").Text = "CASA";
                Tela.Campo<TextBox>(f, "textBoxCidade").Text = "SALVADOR";
                Tela.Clicar(f, "buttonAddPai");
                Tela.Clicar(f, "buttonAddNiver");
                Tela.Clicar(f, "buttonSalvar");
            }, b => Tela.ClicarMembro(b, pai), Data(new DateTime(1990, 5, 20)), Tela.Sim, Tela.Ok);

            // The new member takes the next person id after the parent's.
            MembroInfo salvo = new MembroNegocios(conexao).ConsultarMembroId(pai + 1);
            Assert.Contains("MEMBRO Maria da Silva Souza", Nomes(busca));
            Assert.Equal(EnumPessoaTipo.Membro, salvo.pessoatipo);
            // The parent link is stored in parente with type 2 pointing at the chosen parent. The
            // user who registered the member is stored in pessoausercad.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT count(*) FROM parente WHERE parenteidparente = @pai AND parentetipo = 2", new { pai })));
            Assert.Equal(WinForms.Form1.User.useidpessoa, Convert.ToInt32(Escalar("SELECT usercadiduser FROM pessoausercad WHERE usercadidpessoa = @id", new { id = salvo.pessoaid })));

            FormMembroCad cad = Tela.Mostrar(new FormMembroCad(salvo.pessoaid));
            Assert.Equal("11144477735", Tela.Campo<MaskedTextBox>(cad, "maskedTextBoxCpf").Text);
            // The birth date is shown with the month written out. The age is counted in whole
            // years: born 20 May 1990 and read on 19 May 2025, that is 2025 − 1990 − 1 = 34.
            Assert.Equal("20/maio/1990", Tela.Campo<TextBox>(cad, "textBoxNiver").Text);
            DateTime hoje = DateTime.Today;
            int anos = hoje.Year - 1990 - (hoje < new DateTime(hoje.Year, 5, 20) ? 1 : 0);
            Assert.Equal(anos + " Anos", Tela.Campo<Label>(cad, "labelAno").Text);
            Assert.Equal("JOSE DA SILVA", Tela.Campo<TextBox>(cad, "textBoxPai").Text);
            Assert.Equal("F", Tela.Campo<ComboBox>(cad, "comboBoxSexo").Text);
            Assert.Equal("CASADA", Tela.Campo<ComboBox>(cad, "comboBoxCivil").Text);
            Assert.Equal("MEMBROS", Convert.ToString(Tela.Campo<DataGridView>(cad, "dataGridViewGrupo").Rows[0].Cells[1].Value));
            // A freshly opened saved register can't be saved until something is changed.
            Assert.False(Tela.Campo<Button>(cad, "buttonSalvar").Enabled);

            Tela.Campo<TextBox>(cad, "textBoxNome").Text = "Maria Souza";
            Tela.Responder(() => Tela.Clicar(cad, "buttonSalvar"), Tela.Sim, Tela.Ok);
            Assert.Equal(DialogResult.Yes, cad.DialogResult);
            Assert.Equal("Maria Souza", new MembroNegocios(conexao).ConsultarMembroId(salvo.pessoaid).pessoanome);
            Assert.Equal("CASADA", new MembroNegocios(conexao).ConsultarMembroId(salvo.pessoaid).membrocivil);
            cad.Dispose();
            busca.Dispose();
        }


        [Fact]
        public void BuscaPorNomeSemCaixaEOLinkAbreEAtualizaALista()
        {
            int maria = NovoMembro("MARIA SOUZA", "11144477735", false);
            NovoMembro("JOAO PEREIRA", "52998224725");
            FormMembroConsultar busca = Tela.Mostrar(new FormMembroConsultar(true));
            // The list holds the administrator plus the two new members.
            Assert.Equal(3, Nomes(busca).Length);

            // The search ignores case: maria finds MARIA SOUZA.
            Tela.Campo<TextBox>(busca, "textBoxPesquisar").Text = "maria";
            Tela.Clicar(busca, "buttonBuscar");
            Assert.Equal(new[] { "MEMBRO MARIA SOUZA" }, Nomes(busca));

            // Clicking a member in the list opens their register. After saving, the list is
            // reloaded with the new name.
            Tela.Responder(() => Tela.ClicarMembro(busca, maria), f =>
            {
                Tela.Campo<TextBox>(f, "textBoxNome").Text = "MARIA SOUZA LIMA";
                Tela.Clicar(f, "buttonSalvar");
            }, Tela.Sim, Tela.Ok);
            Assert.Contains("MEMBRO MARIA SOUZA LIMA", Nomes(busca));
            busca.Dispose();
        }

        [Fact]
        public void BuscaAvancadaPorFiltrosEPorIdentificador()
        {
            EnderecoInfo centro = new EnderecoInfo { enderecouf = "BA", enderecocidade = "SALVADOR", enderecobairro = "CENTRO" };
            int ana = NovoMembro("ANA LIMA", "11144477735", false, "Ana.Lima@Exemplo.com", endereco: centro);
            NovoMembro("BIA ROCHA", "52998224725", false, endereco: new EnderecoInfo { enderecouf = "BA", enderecocidade = "SALVADOR", enderecobairro = "BARRA" });
            NovoMembro("CARLOS REIS", "39053344705", true, endereco: new EnderecoInfo { enderecouf = "SP", enderecocidade = "SANTOS", enderecobairro = "GONZAGA" });
            FormMembroConsultar busca = Tela.Mostrar(new FormMembroConsultar(true));
            // The advanced panel filters by sex, state, city and district. Each combo's choices
            // come from the stored addresses, with * for any.
            Tela.Clicar(busca, "buttonAvancado");

            Tela.Campo<ComboBox>(busca, "comboBoxSexo").Text = "F";
            Tela.Clicar(busca, "buttonBuscarAvancada");
            Assert.Equal(new[] { "MEMBRO ANA LIMA", "MEMBRO BIA ROCHA" }, Nomes(busca));

            ComboBox uf = Tela.Campo<ComboBox>(busca, "comboBoxUF");
            ComboBox cidade = Tela.Campo<ComboBox>(busca, "comboBoxCidade");
            ComboBox bairro = Tela.Campo<ComboBox>(busca, "comboBoxBairro");
            Assert.Equal(new[] { "*", "BA", "SP" }, uf.Items.Cast<string>());
            // The combos cascade: picking BA narrows the cities to SALVADOR, and SALVADOR narrows
            // the districts to BARRA and CENTRO.
            uf.SelectedItem = "BA";
            Assert.Equal(new[] { "*", "SALVADOR" }, cidade.Items.Cast<string>());
            cidade.SelectedItem = "SALVADOR";
            Assert.Equal(new[] { "*", "BARRA", "CENTRO" }, bairro.Items.Cast<string>());
            bairro.SelectedItem = "CENTRO";
            Tela.Clicar(busca, "buttonBuscarAvancada");
            Assert.Equal(new[] { "MEMBRO ANA LIMA" }, Nomes(busca));

            // Clearing the filters lists all four people again.
            Tela.Clicar(busca, "buttonLimpar");
            Assert.Equal(4, Nomes(busca).Length);

            // One identifier at a time: typing it clears the filters and the other box and keeps
            // what is typed; picking a filter clears the identifier and keeps the filter.
            ComboBox sexo = Tela.Campo<ComboBox>(busca, "comboBoxSexo");
            sexo.Text = "M";
            Tela.Campo<MaskedTextBox>(busca, "maskedTextBoxCpf").Text = "39053344705";
            Tela.Clicar(busca, "buttonBuscarAvancada");
            Assert.Equal(new[] { "MEMBRO CARLOS REIS" }, Nomes(busca));
            Tela.Campo<TextBox>(busca, "textBoxMail").Text = "ana.lima@exemplo";
            Tela.Clicar(busca, "buttonBuscarAvancada");
            Assert.Equal(new[] { "MEMBRO ANA LIMA" }, Nomes(busca));
            sexo.Text = "F";
            Assert.Equal("", Tela.Campo<TextBox>(busca, "textBoxMail").Text);
            Tela.Clicar(busca, "buttonBuscarAvancada");
            Assert.Equal(new[] { "MEMBRO ANA LIMA", "MEMBRO BIA ROCHA" }, Nomes(busca));
            Tela.Clicar(busca, "buttonLimpar");
            // A search by code finds the member with that id.
            Tela.Campo<TextBox>(busca, "textBoxCod").Text = ana.ToString();
            Tela.Clicar(busca, "buttonBuscarAvancada");
            Assert.Equal(new[] { "MEMBRO ANA LIMA" }, Nomes(busca));

            // Going back to the simple search hides the advanced panel and lists everyone again.
            Tela.Clicar(busca, "buttonSimples");
            Assert.False(Tela.Campo<Panel>(busca, "panelAvancado").Visible);
            Assert.Equal(4, Nomes(busca).Length);
            busca.Dispose();
        }

        [Fact]
        public void AniversariantesDoMesComCasamentosAbaixoDoTitulo()
        {
            DateTime hoje = DateTime.Today;
            // Ana's birthday and Carlos's wedding both fall in the current month, on days 1 and 2.
            NovoMembro("ANA LIMA", "11144477735", false, nascimento: new DateTime(1980, hoje.Month, 1));
            NovoMembro("CARLOS REIS", "39053344705", casamento: new DateTime(2000, hoje.Month, 2));
            FormMembroConsultar busca = Tela.Mostrar(new FormMembroConsultar(true));

            Tela.Clicar(busca, "buttonNiver");
            // Birthdays come first, then a blank row and a title row, then weddings. colNatural is
            // reused to show the years.
            Assert.Equal(new[] { "MEMBRO ANA LIMA", "", "ANIVERSARIANTES DO MÊS: CASAMENTO", "MEMBRO CARLOS REIS" }, Nomes(busca));
            Assert.Equal((hoje.Year - 1980) + " anos de vida!", Grade(busca).Rows[0].Cells["colNatural"].Value);
            Assert.Equal((hoje.Year - 2000) + " anos de casamento!", Grade(busca).Rows[3].Cells["colNatural"].Value);

            // A second click toggles back to the full list with its usual title.
            Tela.Clicar(busca, "buttonNiver");
            Assert.Equal("Lista de Membros", Tela.Campo<Label>(busca, "labelListaMembro").Text);
            Assert.Equal(3, Nomes(busca).Length);
            busca.Dispose();
        }

        /// <summary>
        /// Returns a responder for the new-entry dialog: it types the description and confirms.
        /// </summary>
        private static Action<Form> Texto(string texto)
        {
            return f =>
            {
                Tela.Campo<TextBox>(f, "textBoxDescricao").Text = texto;
                Tela.Clicar(f, "buttonConfirmar");
            };
        }

        /// <summary>
        /// Picks a row of FormTextoFormat's code and description picker, keeping what it listed.
        /// </summary>
        private static Action<Form> Escolher(int linha, System.Collections.Generic.List<string> listados = null)
        {
            return f =>
            {
                DataGridView grade = f.Controls.OfType<DataGridView>().First();
                listados?.AddRange(grade.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[1].Value)));
                grade.Rows[linha].Selected = true;
                f.Controls.OfType<Button>().First().PerformClick();
            };
        }

        /// <summary>
        /// Opens an empty register for a new member.
        /// </summary>
        private static FormMembroCad NovoCadastro()
        {
            return Tela.Mostrar(new FormMembroCad(EnumPessoaTipo.Membro));
        }

        /// <summary>
        /// Pending messages are handled after switching tabs, so whatever the tab change triggers
        /// has run before the test goes on.
        /// </summary>
        private static void Aba(Form cad, string aba)
        {
            Tela.Campo<TabControl>(cad, "tabControlPessoa").SelectedTab = Tela.Campo<TabPage>(cad, aba);
            Application.DoEvents();
        }

        [Fact]
        public void CadastroMarcaObrigatoriosELimpaOuAbreOCpf()
        {
            int ana = NovoMembro("ANA LIMA", "52998224725", false);
            FormMembroCad cad = NovoCadastro();
            // The e-mail is cleared, so it is counted among the missing fields.
            Tela.Campo<TextBox>(cad, "textBoxEmail").Text = "";
            // Saving with required fields empty shows a message, turns each of those labels red,
            // and leaves the form open with DialogResult None.
            Tela.Responder(() => Tela.Clicar(cad, "buttonSalvar"), Tela.Ok);
            foreach (string rotulo in new[] { "labelCpf", "labelNome", "labelTel", "labelEmail", "labelComplemento" })
                Assert.Equal(System.Drawing.Color.Red, Tela.Campo<Label>(cad, rotulo).ForeColor);
            Assert.Equal(DialogResult.None, cad.DialogResult);

            MaskedTextBox cpf = Tela.Campo<MaskedTextBox>(cad, "maskedTextBoxCpf");
            // A CPF with wrong check digits is cleared when the box loses focus.
            cpf.Text = "52998224700";
            Tela.Evento(cad, "MaskedTextBoxCpf_Leave");
            Assert.Equal("", cpf.Text);

            cpf.Text = "52998224725";
            // The CPF of an existing member asks whether to open that register. After Yes, their
            // data is loaded, the id is shown with five digits (2 becomes 00002), and the CPF is
            // locked.
            Tela.Responder(() => Tela.Evento(cad, "MaskedTextBoxCpf_Leave"), Tela.Sim);
            Assert.Equal("ANA LIMA", Tela.Campo<TextBox>(cad, "textBoxNome").Text);
            Assert.Equal($"{ana:00000}", Tela.Campo<TextBox>(cad, "textBoxId").Text);
            Assert.True(cpf.ReadOnly);
            cad.Dispose();
        }

        [Fact]
        public void CepPreencheOEnderecoGuardado()
        {
            NovoMembro("ANA LIMA", "52998224725", endereco: new EnderecoInfo
            {
                enderecocep = "40.000-000", enderecologradouro = "RUA A", enderecobairro = "CENTRO", enderecocidade = "SALVADOR", enderecouf = "BA"
            });
            FormMembroCad cad = NovoCadastro();
            MaskedTextBox cep = Tela.Campo<MaskedTextBox>(cad, "maskedTextBoxCep");
            cep.Text = "40000000";
            // A CEP already stored for another person fills the address from that record.
            Tela.Clicar(cad, "buttonEnd");
            Assert.Equal("RUA A", Tela.Campo<TextBox>(cad, "textBoxLogradouro").Text);
            Assert.Equal("SALVADOR", Tela.Campo<TextBox>(cad, "textBoxCidade").Text);
            Assert.Equal("BA", Tela.Campo<TextBox>(cad, "textBoxUF").Text);

            cep.Text = "41000000";
            // An unknown CEP shows a message. Fields filled by the previous lookup, such as the
            // district, stay as they were.
            Tela.Responder(() => Tela.Clicar(cad, "buttonEnd"), Tela.Ok);
            Assert.Equal("CENTRO", Tela.Campo<TextBox>(cad, "textBoxBairro").Text);
            cad.Dispose();
        }

        [Fact]
        public void ConsagracaoProfissaoEGruposPorCodigoListaENovo()
        {
            // PASTOR becomes consecration 2, with PASTORA as its feminine description. JOVENS is
            // added to the groups.
            new MembroNegocios(conexao).InsertConsagrado("PASTOR");
            Escalar("UPDATE consagrado SET consagradodescricao2 = 'PASTORA' WHERE consagradoid = 2");
            new MembroNegocios(conexao).InsertGrupos("JOVENS");
            FormMembroCad cad = NovoCadastro();
            TextBox consagrado = Tela.Campo<TextBox>(cad, "textBoxCodConsagrado");
            Label consagradoDescricao = Tela.Campo<Label>(cad, "labelConsagradoDescricao");
            // A new register starts with consecration 001 and the *TRABALHADOR profession.
            Assert.Equal("001", consagrado.Text);
            Assert.Equal("*TRABALHADOR", Tela.Campo<Label>(cad, "labelProfissaoDescricao").Text);
            Aba(cad, "tabPageMinisterio");

            // An entry added from the register is stored in upper case, gets the next code (003)
            // and is selected.
            Tela.Responder(() => Tela.Clicar(cad, "buttonConsagradoAdd"), Texto("diácono"));
            Assert.Equal("003", consagrado.Text);
            Assert.Equal("DIÁCONO", consagradoDescricao.Text);

            // Code 9 doesn't exist, and the description shows MEMBRO.
            consagrado.Text = "9";
            Tela.Evento(cad, "textBoxCodConsagrado_Leave", controle: consagrado);
            Assert.Equal("MEMBRO", consagradoDescricao.Text);
            // A code typed as 2 is shown padded to three digits.
            consagrado.Text = "2";
            Tela.Evento(cad, "textBoxCodConsagrado_Leave", controle: consagrado);
            Assert.Equal("002", consagrado.Text);
            Assert.Equal("PASTOR", consagradoDescricao.Text);

            // For a female register the picker shows MEMBRO and PASTORA. Row 1 is PASTORA, so code
            // 002 is chosen.
            Tela.Campo<ComboBox>(cad, "comboBoxSexo").SelectedIndex = 1;
            var listados = new System.Collections.Generic.List<string>();
            consagrado.Text = "";
            Tela.Responder(() => Tela.Clicar(cad, "buttonConsagradoBuscar"), Escolher(1, listados));
            Assert.Equal(new[] { "MEMBRO", "PASTORA" }, listados);
            Assert.Equal("002", consagrado.Text);

            Aba(cad, "tabPageProfissional");
            // PROFESSOR becomes profession 002, after *TRABALHADOR.
            Tela.Responder(() => Tela.Clicar(cad, "buttonProfissaoAdd"), Texto("professor"));
            Assert.Equal("002", Tela.Campo<TextBox>(cad, "textBoxProfissaoCod").Text);
            Assert.Equal("PROFESSOR", Tela.Campo<Label>(cad, "labelProfissaoDescricao").Text);
            listados.Clear();
            Tela.Responder(() => Tela.Clicar(cad, "buttonProfissaoBuscar"), Escolher(1, listados));
            Assert.Equal(new[] { "*TRABALHADOR", "PROFESSOR" }, listados);
            Aba(cad, "tabPageMinisterio");

            DataGridView grupos = Tela.Campo<DataGridView>(cad, "dataGridViewGrupo");
            Tela.Responder(() => Tela.Clicar(cad, "buttonGruposAdd"), Texto("LOUVOR"));
            // buttonAddGrupo puts the current group into the grid, and F2 removes the row just
            // added.
            Tela.Clicar(cad, "buttonAddGrupo");
            Assert.Equal(new[] { "MEMBROS", "LOUVOR" }, grupos.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[1].Value)));
            Tela.Evento(cad, "FormPessoaCad_KeyDown", new KeyEventArgs(Keys.F2));
            Assert.Equal(1, grupos.Rows.Count);

            // The group at row 1 of the picker is added, and it is saved as group 2 next to the
            // default group 1.
            Tela.Responder(() => Tela.Clicar(cad, "buttonGruposBuscar"), Escolher(1));
            Tela.Clicar(cad, "buttonAddGrupo");
            Tela.Campo<MaskedTextBox>(cad, "maskedTextBoxCpf").Text = "11144477735";
            Tela.Campo<TextBox>(cad, "textBoxNome").Text = "ANA LIMA";
            Tela.Campo<MaskedTextBox>(cad, "maskedTextBoxTel1").Text = "71999998888";
            Tela.Campo<TextBox>(cad, "textBoxComplemento").Text = "CASA";
            Aba(cad, "tabPageDados");
            Tela.Responder(() => Tela.Clicar(cad, "buttonSalvar"), Tela.Sim, Tela.Ok);

            // The new register is person 3. Titulo puts the feminine consecration before the name.
            MembroInfo salvo = new MembroNegocios(conexao).ConsultarMembroId(3);
            Assert.Equal("PASTORA ANA LIMA", salvo.Titulo());
            Assert.Equal("PROFESSOR", salvo.membroidprofissao.descricao);
            Assert.Equal(new[] { 1, 2 }, new MembroNegocios(conexao).ConsultarPessoaMembroGrupos(3).Select(g => g.cod));
            cad.Dispose();

            // Without the *TRABALHADOR entry a new register opens with no profession and the
            // other defaults.
            Escalar("UPDATE profissao SET profissaodescricao = 'AUTÔNOMO' WHERE profissaoid = 1");
            FormMembroCad semPadrao = NovoCadastro();
            // Renaming the *TRABALHADOR entry leaves the new register's profession code empty.
            Assert.Equal("", Tela.Campo<TextBox>(semPadrao, "textBoxProfissaoCod").Text);
            // The default group MEMBROS is still added on its own.
            Assert.Equal("MEMBROS", Convert.ToString(Tela.Campo<DataGridView>(semPadrao, "dataGridViewGrupo").Rows[0].Cells[1].Value));
            semPadrao.Dispose();
        }
    }
}
