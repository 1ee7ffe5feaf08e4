//------------------------------------------------------------------------------
// Strongly typed access to Strings.resx (messages and captions of the screens).
//------------------------------------------------------------------------------

namespace CalraVel
{
    using System;

    /// <summary>Texts and images of the program in Portuguese (Strings.resx).</summary>
    internal partial class Strings
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Strings()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("CalraVel.Strings", typeof(Strings).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>A placa digitada não é referente a este código de acesso</summary>
        internal static string A_placa_digitada_não_é_referen
        {
            get { return ResourceManager.GetString("A_placa_digitada_não_é_referen", resourceCulture); }
        }

        /// <summary>Abaixo</summary>
        internal static string Abaixo
        {
            get { return ResourceManager.GetString("Abaixo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Abortada_0
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Abortada_0", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Abortada_1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Abortada_1", resourceCulture); }
        }

        /// <summary>Abortar</summary>
        internal static string Abortar
        {
            get { return ResourceManager.GetString("Abortar", resourceCulture); }
        }

        /// <summary>Access</summary>
        internal static string Access
        {
            get { return ResourceManager.GetString("Access", resourceCulture); }
        }

        /// <summary>Acima</summary>
        internal static string Acima
        {
            get { return ResourceManager.GetString("Acima", resourceCulture); }
        }

        /// <summary>Aguardando autorização para pesagem remota</summary>
        internal static string AguardandoAutorizacaoParaPesagemRemota
        {
            get { return ResourceManager.GetString("AguardandoAutorizacaoParaPesagemRemota", resourceCulture); }
        }

        /// <summary>Aguardando fechamento cancela 1</summary>
        internal static string AguardandoFechamentoCancela1
        {
            get { return ResourceManager.GetString("AguardandoFechamentoCancela1", resourceCulture); }
        }

        /// <summary>Aguardando fechamento cancela 2</summary>
        internal static string AguardandoFechamentoCancela2
        {
            get { return ResourceManager.GetString("AguardandoFechamentoCancela2", resourceCulture); }
        }

        /// <summary>Aguardando liberação cancela 1</summary>
        internal static string AguardandoLiberacaoCancela1
        {
            get { return ResourceManager.GetString("AguardandoLiberacaoCancela1", resourceCulture); }
        }

        /// <summary>Aguardando liberação cancela 2</summary>
        internal static string AguardandoLiberacaoCancela2
        {
            get { return ResourceManager.GetString("AguardandoLiberacaoCancela2", resourceCulture); }
        }

        /// <summary>Aguardando liberação sensores 1</summary>
        internal static string AguardandoLiberacaoSensores1
        {
            get { return ResourceManager.GetString("AguardandoLiberacaoSensores1", resourceCulture); }
        }

        /// <summary>Aguardando liberação dos sensores 1 e 2</summary>
        internal static string AguardandoLiberacaoSensores1e2
        {
            get { return ResourceManager.GetString("AguardandoLiberacaoSensores1e2", resourceCulture); }
        }

        /// <summary>Aguardando liberação sensores 2</summary>
        internal static string AguardandoLiberacaoSensores2
        {
            get { return ResourceManager.GetString("AguardandoLiberacaoSensores2", resourceCulture); }
        }

        /// <summary>Aguardando peso atualizado</summary>
        internal static string AguardandoPesoAtualizado
        {
            get { return ResourceManager.GetString("AguardandoPesoAtualizado", resourceCulture); }
        }

        /// <summary>Alterações</summary>
        internal static string Alteracoes
        {
            get { return ResourceManager.GetString("Alteracoes", resourceCulture); }
        }

        /// <summary>Antena conectada na porta </summary>
        internal static string Antena_conectada_na_porta
        {
            get { return ResourceManager.GetString("Antena_conectada_na_porta", resourceCulture); }
        }

        /// <summary>Aviso</summary>
        internal static string Aviso
        {
            get { return ResourceManager.GetString("Aviso", resourceCulture); }
        }

        /// <summary>Balança</summary>
        internal static string Balanca
        {
            get { return ResourceManager.GetString("Balanca", resourceCulture); }
        }

        /// <summary>Balança desligada</summary>
        internal static string BalancaDesligada
        {
            get { return ResourceManager.GetString("BalancaDesligada", resourceCulture); }
        }

        /// <summary>Boa noite</summary>
        internal static string BoaNoite
        {
            get { return ResourceManager.GetString("BoaNoite", resourceCulture); }
        }

        /// <summary>Boa tarde</summary>
        internal static string BoaTarde
        {
            get { return ResourceManager.GetString("BoaTarde", resourceCulture); }
        }

        /// <summary>Bom dia</summary>
        internal static string BomDia
        {
            get { return ResourceManager.GetString("BomDia", resourceCulture); }
        }

        /// <summary>Br</summary>
        internal static string Br
        {
            get { return ResourceManager.GetString("Br", resourceCulture); }
        }

        /// <summary>Bruto informado</summary>
        internal static string BrutoInformado
        {
            get { return ResourceManager.GetString("BrutoInformado", resourceCulture); }
        }

        /// <summary>CNPJ inválido</summary>
        internal static string CGCInvalido
        {
            get { return ResourceManager.GetString("CGCInvalido", resourceCulture); }
        }

        /// <summary>CNPJ</summary>
        internal static string CNPJ
        {
            get { return ResourceManager.GetString("CNPJ", resourceCulture); }
        }

        /// <summary>CNPJ/CPF</summary>
        internal static string CNPJCPF
        {
            get { return ResourceManager.GetString("CNPJCPF", resourceCulture); }
        }

        /// <summary>CNPJ inválido</summary>
        internal static string CNPJInvalido
        {
            get { return ResourceManager.GetString("CNPJInvalido", resourceCulture); }
        }

        /// <summary>CPF inválido</summary>
        internal static string CPFInvalido
        {
            get { return ResourceManager.GetString("CPFInvalido", resourceCulture); }
        }

        /// <summary>Campo</summary>
        internal static string Campo
        {
            get { return ResourceManager.GetString("Campo", resourceCulture); }
        }

        /// <summary>Campos não preenchidos:</summary>
        internal static string CamposNaoPreenchidos
        {
            get { return ResourceManager.GetString("CamposNaoPreenchidos", resourceCulture); }
        }

        /// <summary>Cancela 1 aberta</summary>
        internal static string Cancela1Aberta
        {
            get { return ResourceManager.GetString("Cancela1Aberta", resourceCulture); }
        }

        /// <summary>Cancela 1 fechada</summary>
        internal static string Cancela1Fechada
        {
            get { return ResourceManager.GetString("Cancela1Fechada", resourceCulture); }
        }

        /// <summary>Cancela 2 aberta</summary>
        internal static string Cancela2Aberta
        {
            get { return ResourceManager.GetString("Cancela2Aberta", resourceCulture); }
        }

        /// <summary>Cancela 2 fechada</summary>
        internal static string Cancela2Fechada
        {
            get { return ResourceManager.GetString("Cancela2Fechada", resourceCulture); }
        }

        /// <summary>Carga</summary>
        internal static string Carga
        {
            get { return ResourceManager.GetString("Carga", resourceCulture); }
        }

        /// <summary>Carreta</summary>
        internal static string Carreta
        {
            get { return ResourceManager.GetString("Carreta", resourceCulture); }
        }

        /// <summary>Cartão não cadastrado</summary>
        internal static string Cartão_não_cadastrado
        {
            get { return ResourceManager.GetString("Cartão_não_cadastrado", resourceCulture); }
        }

        /// <summary>Código</summary>
        internal static string Codigo
        {
            get { return ResourceManager.GetString("Codigo", resourceCulture); }
        }

        /// <summary>Código de barras inválido</summary>
        internal static string CodigoDeBarrasInvalido
        {
            get { return ResourceManager.GetString("CodigoDeBarrasInvalido", resourceCulture); }
        }

        /// <summary>Código de barras ok</summary>
        internal static string CodigoDeBarrasOk
        {
            get { return ResourceManager.GetString("CodigoDeBarrasOk", resourceCulture); }
        }

        /// <summary>Código de usuário inválido</summary>
        internal static string CodigoDeUsuarioInvalido
        {
            get { return ResourceManager.GetString("CodigoDeUsuarioInvalido", resourceCulture); }
        }

        /// <summary>Código de usuário não preenchido</summary>
        internal static string CodigoDeUsuarioNaoPreenchido
        {
            get { return ResourceManager.GetString("CodigoDeUsuarioNaoPreenchido", resourceCulture); }
        }

        /// <summary>Comentário</summary>
        internal static string Comentario
        {
            get { return ResourceManager.GetString("Comentario", resourceCulture); }
        }

        /// <summary>Confirmar peso</summary>
        internal static string ConfirmarPeso
        {
            get { return ResourceManager.GetString("ConfirmarPeso", resourceCulture); }
        }

        /// <summary>Copiado</summary>
        internal static string Copiado
        {
            get { return ResourceManager.GetString("Copiado", resourceCulture); }
        }

        /// <summary>Copiando</summary>
        internal static string Copiando
        {
            get { return ResourceManager.GetString("Copiando", resourceCulture); }
        }

        /// <summary>Data</summary>
        internal static string Data
        {
            get { return ResourceManager.GetString("Data", resourceCulture); }
        }

        /// <summary>Data de entrada</summary>
        internal static string DataDeEntrada
        {
            get { return ResourceManager.GetString("DataDeEntrada", resourceCulture); }
        }

        /// <summary>Data de fabricação</summary>
        internal static string DataDeFabricacao
        {
            get { return ResourceManager.GetString("DataDeFabricacao", resourceCulture); }
        }

        /// <summary>Data de saída</summary>
        internal static string DataDeSaida
        {
            get { return ResourceManager.GetString("DataDeSaida", resourceCulture); }
        }

        /// <summary>Data/hora</summary>
        internal static string DataHora
        {
            get { return ResourceManager.GetString("DataHora", resourceCulture); }
        }

        /// <summary>Deletado</summary>
        internal static string Deletado
        {
            get { return ResourceManager.GetString("Deletado", resourceCulture); }
        }

        /// <summary>Deletando</summary>
        internal static string Deletando
        {
            get { return ResourceManager.GetString("Deletando", resourceCulture); }
        }

        /// <summary>Densidade</summary>
        internal static string Densidade
        {
            get { return ResourceManager.GetString("Densidade", resourceCulture); }
        }

        /// <summary>Descarga</summary>
        internal static string Descarga
        {
            get { return ResourceManager.GetString("Descarga", resourceCulture); }
        }

        /// <summary>Desconectar</summary>
        internal static string Desconectar
        {
            get { return ResourceManager.GetString("Desconectar", resourceCulture); }
        }

        /// <summary>Desconhecido</summary>
        internal static string Desconhecido
        {
            get { return ResourceManager.GetString("Desconhecido", resourceCulture); }
        }

        /// <summary>Descreva o motivo para o evento</summary>
        internal static string DescrevevaMotivoParaEvento
        {
            get { return ResourceManager.GetString("DescrevevaMotivoParaEvento", resourceCulture); }
        }

        /// <summary>Descrição</summary>
        internal static string Descricao
        {
            get { return ResourceManager.GetString("Descricao", resourceCulture); }
        }

        /// <summary>Deseja autorizar pesagem</summary>
        internal static string DesejaAutorizarPesagem
        {
            get { return ResourceManager.GetString("DesejaAutorizarPesagem", resourceCulture); }
        }

        /// <summary>Deseja cancelar pesagem</summary>
        internal static string DesejaCancelarPesagem
        {
            get { return ResourceManager.GetString("DesejaCancelarPesagem", resourceCulture); }
        }

        /// <summary>Deseja autorizar pesagem com excesso de peso?</summary>
        internal static string Deseja_autorizar_pesagem_com_e
        {
            get { return ResourceManager.GetString("Deseja_autorizar_pesagem_com_e", resourceCulture); }
        }

        /// <summary>Descompactado</summary>
        internal static string Deszipado
        {
            get { return ResourceManager.GetString("Deszipado", resourceCulture); }
        }

        /// <summary>Descompactando</summary>
        internal static string Deszipando
        {
            get { return ResourceManager.GetString("Deszipando", resourceCulture); }
        }

        /// <summary>Diferença peso bruto</summary>
        internal static string DiferencaPesoBruto
        {
            get { return ResourceManager.GetString("DiferencaPesoBruto", resourceCulture); }
        }

        /// <summary>Digite a placa do veículo</summary>
        internal static string DigiteAPlacaDoVeiculo
        {
            get { return ResourceManager.GetString("DigiteAPlacaDoVeiculo", resourceCulture); }
        }

        /// <summary>Digite a placa do veículo e tecle enter</summary>
        internal static string DigiteAPlacaDoVeiculoETecleEnter
        {
            get { return ResourceManager.GetString("DigiteAPlacaDoVeiculoETecleEnter", resourceCulture); }
        }

        /// <summary>Digite bairro</summary>
        internal static string DigiteBairro
        {
            get { return ResourceManager.GetString("DigiteBairro", resourceCulture); }
        }

        /// <summary>Digite o CEP</summary>
        internal static string DigiteCEP
        {
            get { return ResourceManager.GetString("DigiteCEP", resourceCulture); }
        }

        /// <summary>Digite o CNPJ/CPF</summary>
        internal static string DigiteCGC_CPF
        {
            get { return ResourceManager.GetString("DigiteCGC_CPF", resourceCulture); }
        }

        /// <summary>Digite carreta</summary>
        internal static string DigiteCarreta
        {
            get { return ResourceManager.GetString("DigiteCarreta", resourceCulture); }
        }

        /// <summary>Digite código</summary>
        internal static string DigiteCodigo
        {
            get { return ResourceManager.GetString("DigiteCodigo", resourceCulture); }
        }

        /// <summary>Digite código de acesso</summary>
        internal static string DigiteCodigoDeAcesso
        {
            get { return ResourceManager.GetString("DigiteCodigoDeAcesso", resourceCulture); }
        }

        /// <summary>Digite email destino</summary>
        internal static string DigiteEmailDestino
        {
            get { return ResourceManager.GetString("DigiteEmailDestino", resourceCulture); }
        }

        /// <summary>Digite endereço</summary>
        internal static string DigiteEndereco
        {
            get { return ResourceManager.GetString("DigiteEndereco", resourceCulture); }
        }

        /// <summary>Digite estado</summary>
        internal static string DigiteEstado
        {
            get { return ResourceManager.GetString("DigiteEstado", resourceCulture); }
        }

        /// <summary>Digite função</summary>
        internal static string DigiteFuncao
        {
            get { return ResourceManager.GetString("DigiteFuncao", resourceCulture); }
        }

        /// <summary>Digite a inscrição estadual</summary>
        internal static string DigiteIe
        {
            get { return ResourceManager.GetString("DigiteIe", resourceCulture); }
        }

        /// <summary>Digite motorista</summary>
        internal static string DigiteMotorista
        {
            get { return ResourceManager.GetString("DigiteMotorista", resourceCulture); }
        }

        /// <summary>Digite município</summary>
        internal static string DigiteMunicipio
        {
            get { return ResourceManager.GetString("DigiteMunicipio", resourceCulture); }
        }

        /// <summary>Digite nome</summary>
        internal static string DigiteNome
        {
            get { return ResourceManager.GetString("DigiteNome", resourceCulture); }
        }

        /// <summary>Digite placa</summary>
        internal static string DigitePlaca
        {
            get { return ResourceManager.GetString("DigitePlaca", resourceCulture); }
        }

        /// <summary>Digite produto</summary>
        internal static string DigiteProduto
        {
            get { return ResourceManager.GetString("DigiteProduto", resourceCulture); }
        }

        /// <summary>Digite o RG</summary>
        internal static string DigiteRg
        {
            get { return ResourceManager.GetString("DigiteRg", resourceCulture); }
        }

        /// <summary>Digite telefone</summary>
        internal static string DigiteTelefone
        {
            get { return ResourceManager.GetString("DigiteTelefone", resourceCulture); }
        }

        /// <summary>Digite a UF</summary>
        internal static string DigiteUF
        {
            get { return ResourceManager.GetString("DigiteUF", resourceCulture); }
        }

        /// <summary>Digite uma data válida</summary>
        internal static string DigiteUmaDataValida
        {
            get { return ResourceManager.GetString("DigiteUmaDataValida", resourceCulture); }
        }

        /// <summary>Digite uma hora válida</summary>
        internal static string DigiteUmaHoraValida
        {
            get { return ResourceManager.GetString("DigiteUmaHoraValida", resourceCulture); }
        }

        /// <summary>Divergência</summary>
        internal static string Divergencia
        {
            get { return ResourceManager.GetString("Divergencia", resourceCulture); }
        }

        /// <summary>Divergência total</summary>
        internal static string DivergenciaTotal
        {
            get { return ResourceManager.GetString("DivergenciaTotal", resourceCulture); }
        }

        /// <summary>Domingo</summary>
        internal static string Domingo
        {
            get { return ResourceManager.GetString("Domingo", resourceCulture); }
        }

        /// <summary>Efetuou alteração do cadastro de</summary>
        internal static string EfetuouAlteracaoDoCadastroDe
        {
            get { return ResourceManager.GetString("EfetuouAlteracaoDoCadastroDe", resourceCulture); }
        }

        /// <summary>Efetuou alteração no cadastro de</summary>
        internal static string EfetuouAlteracaoNoCadastroDe
        {
            get { return ResourceManager.GetString("EfetuouAlteracaoNoCadastroDe", resourceCulture); }
        }

        /// <summary>Efetuou exclusão no cadastro de</summary>
        internal static string EfetuouExclsaoNoCadastroDe
        {
            get { return ResourceManager.GetString("EfetuouExclsaoNoCadastroDe", resourceCulture); }
        }

        /// <summary>Eixo</summary>
        internal static string Eixo
        {
            get { return ResourceManager.GetString("Eixo", resourceCulture); }
        }

        /// <summary>Email</summary>
        internal static string Email
        {
            get { return ResourceManager.GetString("Email", resourceCulture); }
        }

        /// <summary>Empresa</summary>
        internal static string Empresa
        {
            get { return ResourceManager.GetString("Empresa", resourceCulture); }
        }

        /// <summary>Endereço</summary>
        internal static string Endereco
        {
            get { return ResourceManager.GetString("Endereco", resourceCulture); }
        }

        /// <summary>Entrou em arquivamento</summary>
        internal static string EntrouEmArquivamento
        {
            get { return ResourceManager.GetString("EntrouEmArquivamento", resourceCulture); }
        }

        /// <summary>Entrou em cadastro</summary>
        internal static string EntrouEmCadastro
        {
            get { return ResourceManager.GetString("EntrouEmCadastro", resourceCulture); }
        }

        /// <summary>Entrou logoff</summary>
        internal static string EntrouLogoff
        {
            get { return ResourceManager.GetString("EntrouLogoff", resourceCulture); }
        }

        /// <summary>Enviando email</summary>
        internal static string EnviandoEmail
        {
            get { return ResourceManager.GetString("EnviandoEmail", resourceCulture); }
        }

        /// <summary>Erro</summary>
        internal static string Erro
        {
            get { return ResourceManager.GetString("Erro", resourceCulture); }
        }

        /// <summary>Erro abrindo porta com</summary>
        internal static string ErroAbrindoPortaCom
        {
            get { return ResourceManager.GetString("ErroAbrindoPortaCom", resourceCulture); }
        }

        /// <summary>Erro alterando registro</summary>
        internal static string ErroAlterandoRegistro
        {
            get { return ResourceManager.GetString("ErroAlterandoRegistro", resourceCulture); }
        }

        /// <summary>Erro ao iniciar conexão com antena</summary>
        internal static string ErroAoIniciarConexaoComAntena
        {
            get { return ResourceManager.GetString("ErroAoIniciarConexaoComAntena", resourceCulture); }
        }

        /// <summary>Erro ao salvar dados pesagem não registrada</summary>
        internal static string ErroAoSalvarDadosPesagemNaoRegistrada
        {
            get { return ResourceManager.GetString("ErroAoSalvarDadosPesagemNaoRegistrada", resourceCulture); }
        }

        /// <summary>Erro ao tentar localizar registro</summary>
        internal static string ErroAoTentarLocalizarRegistro
        {
            get { return ResourceManager.GetString("ErroAoTentarLocalizarRegistro", resourceCulture); }
        }

        /// <summary>Erro de comunicação com o CLP</summary>
        internal static string ErroComunicacaoCLP
        {
            get { return ResourceManager.GetString("ErroComunicacaoCLP", resourceCulture); }
        }

        /// <summary>Erro de comunicação com a balança</summary>
        internal static string ErroDeComunicacaoComABalanca
        {
            get { return ResourceManager.GetString("ErroDeComunicacaoComABalanca", resourceCulture); }
        }

        /// <summary>Erro de comunicação com o CLP</summary>
        internal static string ErroDeComunicaoCLP
        {
            get { return ResourceManager.GetString("ErroDeComunicaoCLP", resourceCulture); }
        }

        /// <summary>Erro enviando email</summary>
        internal static string ErroEnviandoEmail
        {
            get { return ResourceManager.GetString("ErroEnviandoEmail", resourceCulture); }
        }

        /// <summary>Erro inicializando as câmeras. Verifique os componentes</summary>
        internal static string ErroInicializandoCamerasVerifiqueOsComponetes
        {
            get { return ResourceManager.GetString("ErroInicializandoCamerasVerifiqueOsComponetes", resourceCulture); }
        }

        /// <summary>Erro: verifique a instalação dos componentes das câmeras</summary>
        internal static string ErroVerifiqueInstalacaoDosComponetesDeCameras
        {
            get { return ResourceManager.GetString("ErroVerifiqueInstalacaoDosComponetesDeCameras", resourceCulture); }
        }

        /// <summary>Erro ao abrir conexão com a antena: </summary>
        internal static string Erro_ao_abrir_conexão_com_a_an
        {
            get { return ResourceManager.GetString("Erro_ao_abrir_conexão_com_a_an", resourceCulture); }
        }

        /// <summary>Espessura</summary>
        internal static string Espessura
        {
            get { return ResourceManager.GetString("Espessura", resourceCulture); }
        }

        /// <summary>Essa nota fiscal já foi adicionada</summary>
        internal static string EssaNotaFiscalJaFoiAdicionada
        {
            get { return ResourceManager.GetString("EssaNotaFiscalJaFoiAdicionada", resourceCulture); }
        }

        /// <summary>Essa carreta ainda não fez pesagem de entrada</summary>
        internal static string Essa_carreta_ainda_não_fez_pes
        {
            get { return ResourceManager.GetString("Essa_carreta_ainda_não_fez_pes", resourceCulture); }
        }

        /// <summary>Essa carreta já tem uma pesagem em aberto</summary>
        internal static string Essa_carreta_já_tem_uma_pesage
        {
            get { return ResourceManager.GetString("Essa_carreta_já_tem_uma_pesage", resourceCulture); }
        }

        /// <summary>Esse número de pesagem não existe</summary>
        internal static string Esse_número_de_pesagem_não_exi
        {
            get { return ResourceManager.GetString("Esse_número_de_pesagem_não_exi", resourceCulture); }
        }

        /// <summary>Estável</summary>
        internal static string Estavel
        {
            get { return ResourceManager.GetString("Estavel", resourceCulture); }
        }

        /// <summary>Este usuário é o único com acesso ao cadastro, por isso não pode ser excluído</summary>
        internal static string EsteUsuarioEOUnicoComAcessoAoCadastroPorIssoNaoPodeSerExcluido
        {
            get { return ResourceManager.GetString("EsteUsuarioEOUnicoComAcessoAoCadastroPorIssoNaoPodeSerExcluido", resourceCulture); }
        }

        /// <summary>Evento</summary>
        internal static string Evento
        {
            get { return ResourceManager.GetString("Evento", resourceCulture); }
        }

        /// <summary>Excluiu registros de eventos</summary>
        internal static string ExcluiuRegistrosDeEventos
        {
            get { return ResourceManager.GetString("ExcluiuRegistrosDeEventos", resourceCulture); }
        }

        /// <summary>Excluiu registros de pesagem</summary>
        internal static string ExcluiuRegistrosDePesagem
        {
            get { return ResourceManager.GetString("ExcluiuRegistrosDePesagem", resourceCulture); }
        }

        /// <summary>Falha de comunicação</summary>
        internal static string FalhaDeComunicacao
        {
            get { return ResourceManager.GetString("FalhaDeComunicacao", resourceCulture); }
        }

        /// <summary>Faltou preencher os campos:</summary>
        internal static string FaltouPreencherOscCampos
        {
            get { return ResourceManager.GetString("FaltouPreencherOscCampos", resourceCulture); }
        }

        /// <summary>Fechou sistema</summary>
        internal static string FechouSistema
        {
            get { return ResourceManager.GetString("FechouSistema", resourceCulture); }
        }

        /// <summary>Foi lida uma tag de carreta, mas a pesagem é de cavalo</summary>
        internal static string Foi_lida_uma_tag_de_carreta_ma
        {
            get { return ResourceManager.GetString("Foi_lida_uma_tag_de_carreta_ma", resourceCulture); }
        }

        /// <summary>Grau</summary>
        internal static string Grau
        {
            get { return ResourceManager.GetString("Grau", resourceCulture); }
        }

        /// <summary>Grupo</summary>
        internal static string Grupo
        {
            get { return ResourceManager.GetString("Grupo", resourceCulture); }
        }

        /// <summary>Hardkey não detectada</summary>
        internal static string HardkeyNaoDetectada
        {
            get { return ResourceManager.GetString("HardkeyNaoDetectada", resourceCulture); }
        }

        /// <summary>ICMS</summary>
        internal static string ICMS
        {
            get { return ResourceManager.GetString("ICMS", resourceCulture); }
        }

        /// <summary>Ident. sistema</summary>
        internal static string IdentSist
        {
            get { return ResourceManager.GetString("IdentSist", resourceCulture); }
        }

        /// <summary>Identificação</summary>
        internal static string Identificacao
        {
            get { return ResourceManager.GetString("Identificacao", resourceCulture); }
        }

        /// <summary>Impressora selecionada não foi encontrada</summary>
        internal static string ImpressoraSelecionadaNaoFoiEncontrada
        {
            get { return ResourceManager.GetString("ImpressoraSelecionadaNaoFoiEncontrada", resourceCulture); }
        }

        /// <summary>Indique nova localização dos arquivos</summary>
        internal static string IndiqueNovaLocalizacaoDosArquivos
        {
            get { return ResourceManager.GetString("IndiqueNovaLocalizacaoDosArquivos", resourceCulture); }
        }

        /// <summary>Informado</summary>
        internal static string Informado
        {
            get { return ResourceManager.GetString("Informado", resourceCulture); }
        }

        /// <summary>Inicializou sistema</summary>
        internal static string InicializouSistema
        {
            get { return ResourceManager.GetString("InicializouSistema", resourceCulture); }
        }

        /// <summary>Inicializou sistema com senha provisória</summary>
        internal static string InicializouSistemaComSenhaProvisoria
        {
            get { return ResourceManager.GetString("InicializouSistemaComSenhaProvisoria", resourceCulture); }
        }

        /// <summary>Justificativa</summary>
        internal static string Justificativa
        {
            get { return ResourceManager.GetString("Justificativa", resourceCulture); }
        }

        /// <summary>Largura</summary>
        internal static string Largura
        {
            get { return ResourceManager.GetString("Largura", resourceCulture); }
        }

        /// <summary>Liberado por</summary>
        internal static string LiberadoPor
        {
            get { return ResourceManager.GetString("LiberadoPor", resourceCulture); }
        }

        /// <summary>Limite conjunto</summary>
        internal static string LimiteConjunto
        {
            get { return ResourceManager.GetString("LimiteConjunto", resourceCulture); }
        }

        /// <summary>Líq</summary>
        internal static string Liq
        {
            get { return ResourceManager.GetString("Liq", resourceCulture); }
        }

        /// <summary>Mensagem de teste enviada em</summary>
        internal static string MensagemDeTesteEnviadaEm
        {
            get { return ResourceManager.GetString("MensagemDeTesteEnviadaEm", resourceCulture); }
        }

        /// <summary>Modo</summary>
        internal static string Modo
        {
            get { return ResourceManager.GetString("Modo", resourceCulture); }
        }

        /// <summary>Modo demonstração - peso aleatório</summary>
        internal static string ModoDemonstracaoPesoAleatorio
        {
            get { return ResourceManager.GetString("ModoDemonstracaoPesoAleatorio", resourceCulture); }
        }

        /// <summary>Motorista</summary>
        internal static string Motorista
        {
            get { return ResourceManager.GetString("Motorista", resourceCulture); }
        }

        /// <summary>MySQL</summary>
        internal static string MySql
        {
            get { return ResourceManager.GetString("MySql", resourceCulture); }
        }

        /// <summary>NF</summary>
        internal static string NF
        {
            get { return ResourceManager.GetString("NF", resourceCulture); }
        }

        /// <summary>Não foi digitada uma placa válida</summary>
        internal static string NaoFoiDigitadaUmaPlacaValida
        {
            get { return ResourceManager.GetString("NaoFoiDigitadaUmaPlacaValida", resourceCulture); }
        }

        /// <summary>Não foi encontrado arquivo</summary>
        internal static string NaoFoiEncontradoArquivo
        {
            get { return ResourceManager.GetString("NaoFoiEncontradoArquivo", resourceCulture); }
        }

        /// <summary>Não foi possível obter o valor de peso</summary>
        internal static string NaoFoiPossivelObterOvalordePeso
        {
            get { return ResourceManager.GetString("NaoFoiPossivelObterOvalordePeso", resourceCulture); }
        }

        /// <summary>Não há eventos para justificar</summary>
        internal static string NaoHaEventosParaJustificar
        {
            get { return ResourceManager.GetString("NaoHaEventosParaJustificar", resourceCulture); }
        }

        /// <summary>Não há impressora instalada</summary>
        internal static string NaoHaImpressoraInstalada
        {
            get { return ResourceManager.GetString("NaoHaImpressoraInstalada", resourceCulture); }
        }

        /// <summary>Não há usuários cadastrados</summary>
        internal static string NaoHaUsuariosCadastrados
        {
            get { return ResourceManager.GetString("NaoHaUsuariosCadastrados", resourceCulture); }
        }

        /// <summary>Não justificada</summary>
        internal static string NaoJustificada
        {
            get { return ResourceManager.GetString("NaoJustificada", resourceCulture); }
        }

        /// <summary>Nenhum</summary>
        internal static string Nenhum
        {
            get { return ResourceManager.GetString("Nenhum", resourceCulture); }
        }

        /// <summary>Nenhum dado encontrado para os critérios escolhidos</summary>
        internal static string NenhumDadoEncontradoParaOsCriteriosEscolhidos
        {
            get { return ResourceManager.GetString("NenhumDadoEncontradoParaOsCriteriosEscolhidos", resourceCulture); }
        }

        /// <summary>Nenhum registro encontrado</summary>
        internal static string NenhumRegistroEncontrado
        {
            get { return ResourceManager.GetString("NenhumRegistroEncontrado", resourceCulture); }
        }

        /// <summary>Nome</summary>
        internal static string Nome
        {
            get { return ResourceManager.GetString("Nome", resourceCulture); }
        }

        /// <summary>Nome campo</summary>
        internal static string NomeCampo
        {
            get { return ResourceManager.GetString("NomeCampo", resourceCulture); }
        }

        /// <summary>Nome do silo inválido</summary>
        internal static string NomeDoSiloINvalido
        {
            get { return ResourceManager.GetString("NomeDoSiloINvalido", resourceCulture); }
        }

        /// <summary>Nota fiscal</summary>
        internal static string NotaFiscal
        {
            get { return ResourceManager.GetString("NotaFiscal", resourceCulture); }
        }

        /// <summary>Notas fiscais</summary>
        internal static string NotasFiscais
        {
            get { return ResourceManager.GetString("NotasFiscais", resourceCulture); }
        }

        /// <summary>Notificação de pesagem</summary>
        internal static string NotificacaoDePesagem
        {
            get { return ResourceManager.GetString("NotificacaoDePesagem", resourceCulture); }
        }

        /// <summary>Nº</summary>
        internal static string Num
        {
            get { return ResourceManager.GetString("Num", resourceCulture); }
        }

        /// <summary>O campo peso mínimo deve ser numérico</summary>
        internal static string OCampoPesoMinimoDeveSerNumerico
        {
            get { return ResourceManager.GetString("OCampoPesoMinimoDeveSerNumerico", resourceCulture); }
        }

        /// <summary>O programa será finalizado</summary>
        internal static string OProgramaSeraFinalizado
        {
            get { return ResourceManager.GetString("OProgramaSeraFinalizado", resourceCulture); }
        }

        /// <summary>O sistema está sendo inicializado com senha provisória</summary>
        internal static string OSistemaEstaSendoInicializadoComSenhaProvisoria
        {
            get { return ResourceManager.GetString("OSistemaEstaSendoInicializadoComSenhaProvisoria", resourceCulture); }
        }

        /// <summary>Obrigatório</summary>
        internal static string Obrigatorio
        {
            get { return ResourceManager.GetString("Obrigatorio", resourceCulture); }
        }

        /// <summary>Obs.</summary>
        internal static string Obs
        {
            get { return ResourceManager.GetString("Obs", resourceCulture); }
        }

        /// <summary>Obs. 1</summary>
        internal static string Obs1
        {
            get { return ResourceManager.GetString("Obs1", resourceCulture); }
        }

        /// <summary>Obs. 2</summary>
        internal static string Obs2
        {
            get { return ResourceManager.GetString("Obs2", resourceCulture); }
        }

        /// <summary>Obs. 3</summary>
        internal static string Obs3
        {
            get { return ResourceManager.GetString("Obs3", resourceCulture); }
        }

        /// <summary>Ok</summary>
        internal static string Ok
        {
            get { return ResourceManager.GetString("Ok", resourceCulture); }
        }

        /// <summary>Operação</summary>
        internal static string Operacao
        {
            get { return ResourceManager.GetString("Operacao", resourceCulture); }
        }

        /// <summary>Operador</summary>
        internal static string Operador
        {
            get { return ResourceManager.GetString("Operador", resourceCulture); }
        }

        /// <summary>Oracle</summary>
        internal static string Oracle
        {
            get { return ResourceManager.GetString("Oracle", resourceCulture); }
        }

        /// <summary>Oscilando</summary>
        internal static string Oscilando
        {
            get { return ResourceManager.GetString("Oscilando", resourceCulture); }
        }

        /// <summary>Para automação</summary>
        internal static string ParaAutomacao
        {
            get { return ResourceManager.GetString("ParaAutomacao", resourceCulture); }
        }

        /// <summary>Para leitura do scanner selecione essa caixa</summary>
        internal static string ParaLeituraDoScannerSelecioneEssaCaixa
        {
            get { return ResourceManager.GetString("ParaLeituraDoScannerSelecioneEssaCaixa", resourceCulture); }
        }

        /// <summary>Para local especificado</summary>
        internal static string ParaLocalEspecificado
        {
            get { return ResourceManager.GetString("ParaLocalEspecificado", resourceCulture); }
        }

        /// <summary>Para scanner</summary>
        internal static string ParaScanner
        {
            get { return ResourceManager.GetString("ParaScanner", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Pare_0
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Pare_0", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Pare_1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Pare_1", resourceCulture); }
        }

        /// <summary>Passagem de veículo com peso aproximado</summary>
        internal static string PassagemDeVeiculoComPesoAproximado
        {
            get { return ResourceManager.GetString("PassagemDeVeiculoComPesoAproximado", resourceCulture); }
        }

        /// <summary>Pedido</summary>
        internal static string Pedido
        {
            get { return ResourceManager.GetString("Pedido", resourceCulture); }
        }

        /// <summary>Período</summary>
        internal static string Periodo
        {
            get { return ResourceManager.GetString("Periodo", resourceCulture); }
        }

        /// <summary>Pes. entrada</summary>
        internal static string PesEntrada
        {
            get { return ResourceManager.GetString("PesEntrada", resourceCulture); }
        }

        /// <summary>Pes. saída</summary>
        internal static string PesSaida
        {
            get { return ResourceManager.GetString("PesSaida", resourceCulture); }
        }

        /// <summary>Pesagem</summary>
        internal static string Pesagem
        {
            get { return ResourceManager.GetString("Pesagem", resourceCulture); }
        }

        /// <summary>Pesagem cancelada</summary>
        internal static string PesagemCancelada
        {
            get { return ResourceManager.GetString("PesagemCancelada", resourceCulture); }
        }

        /// <summary>Pesagem de entrada: posicione o veículo</summary>
        internal static string PesagemDeEntradaPosicione
        {
            get { return ResourceManager.GetString("PesagemDeEntradaPosicione", resourceCulture); }
        }

        /// <summary>Pesagem única</summary>
        internal static string PesagemDeUnica
        {
            get { return ResourceManager.GetString("PesagemDeUnica", resourceCulture); }
        }

        /// <summary>Pesagem final realizada</summary>
        internal static string PesagemFinalRealizada
        {
            get { return ResourceManager.GetString("PesagemFinalRealizada", resourceCulture); }
        }

        /// <summary>Pesagem finalizada com peso acima da tolerância</summary>
        internal static string PesagemFinalizadaComPesoAcimaDaTolerancia
        {
            get { return ResourceManager.GetString("PesagemFinalizadaComPesoAcimaDaTolerancia", resourceCulture); }
        }

        /// <summary>Pesagem finalizada com peso dentro da tolerância</summary>
        internal static string PesagemFinalizadaComPesoDentroDaTolerancia
        {
            get { return ResourceManager.GetString("PesagemFinalizadaComPesoDentroDaTolerancia", resourceCulture); }
        }

        /// <summary>Pesagem não permitida: peso fora da tolerância</summary>
        internal static string PesagemNaoPermitidaPesoForaDaTolerncia
        {
            get { return ResourceManager.GetString("PesagemNaoPermitidaPesoForaDaTolerncia", resourceCulture); }
        }

        /// <summary>Pesagem número</summary>
        internal static string PesagemNumero
        {
            get { return ResourceManager.GetString("PesagemNumero", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PesagemOK_0
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PesagemOK_0", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PesagemOK_1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PesagemOK_1", resourceCulture); }
        }

        /// <summary>Pesagem realizada</summary>
        internal static string PesagemRealizada
        {
            get { return ResourceManager.GetString("PesagemRealizada", resourceCulture); }
        }

        /// <summary>Pesagem remota não permitida</summary>
        internal static string PesagemRemotaNaoPermitida
        {
            get { return ResourceManager.GetString("PesagemRemotaNaoPermitida", resourceCulture); }
        }

        /// <summary>Pesagem remota sem resposta do servidor</summary>
        internal static string PesagemRemotaSemRespostaDoServidor
        {
            get { return ResourceManager.GetString("PesagemRemotaSemRespostaDoServidor", resourceCulture); }
        }

        /// <summary>Pesagem de saída: posicione o veículo</summary>
        internal static string PesagemSaidaPosicione
        {
            get { return ResourceManager.GetString("PesagemSaidaPosicione", resourceCulture); }
        }

        /// <summary>Pesagem única</summary>
        internal static string PesagemUnica
        {
            get { return ResourceManager.GetString("PesagemUnica", resourceCulture); }
        }

        /// <summary>Pesagem registrada</summary>
        internal static string Pesagem_Registrada
        {
            get { return ResourceManager.GetString("Pesagem_Registrada", resourceCulture); }
        }

        /// <summary>Pesagem de entrada</summary>
        internal static string Pesagem_de_entrada
        {
            get { return ResourceManager.GetString("Pesagem_de_entrada", resourceCulture); }
        }

        /// <summary>Pesagem de saída</summary>
        internal static string Pesagem_de_saída
        {
            get { return ResourceManager.GetString("Pesagem_de_saída", resourceCulture); }
        }

        /// <summary>Pesagem não permitida: excesso de peso</summary>
        internal static string Pesagem_não_permitida_excesso_
        {
            get { return ResourceManager.GetString("Pesagem_não_permitida_excesso_", resourceCulture); }
        }

        /// <summary>Pesagem(ns)</summary>
        internal static string Pesagem_s
        {
            get { return ResourceManager.GetString("Pesagem_s", resourceCulture); }
        }

        /// <summary>Pesagens</summary>
        internal static string Pesagens
        {
            get { return ResourceManager.GetString("Pesagens", resourceCulture); }
        }

        /// <summary>Peso</summary>
        internal static string Peso
        {
            get { return ResourceManager.GetString("Peso", resourceCulture); }
        }

        /// <summary>Peso abaixo da tolerância</summary>
        internal static string PesoAbaixoDaTolerncia
        {
            get { return ResourceManager.GetString("PesoAbaixoDaTolerncia", resourceCulture); }
        }

        /// <summary>Peso abaixo do peso mínimo</summary>
        internal static string PesoAbaixoDoPesoMinimo
        {
            get { return ResourceManager.GetString("PesoAbaixoDoPesoMinimo", resourceCulture); }
        }

        /// <summary>Peso acima da tolerância</summary>
        internal static string PesoAcimaDaTolerncia
        {
            get { return ResourceManager.GetString("PesoAcimaDaTolerncia", resourceCulture); }
        }

        /// <summary>Peso bruto de entrada</summary>
        internal static string PesoBrutoDeEntrada
        {
            get { return ResourceManager.GetString("PesoBrutoDeEntrada", resourceCulture); }
        }

        /// <summary>Peso bruto de saída</summary>
        internal static string PesoBrutoDeSaida
        {
            get { return ResourceManager.GetString("PesoBrutoDeSaida", resourceCulture); }
        }

        /// <summary>Peso bruto total informado</summary>
        internal static string PesoBrutoTotalInformado
        {
            get { return ResourceManager.GetString("PesoBrutoTotalInformado", resourceCulture); }
        }

        /// <summary>Peso conjunto</summary>
        internal static string PesoConjunto
        {
            get { return ResourceManager.GetString("PesoConjunto", resourceCulture); }
        }

        /// <summary>O peso deve ser maior que</summary>
        internal static string PesoDeveSermaiorQue
        {
            get { return ResourceManager.GetString("PesoDeveSermaiorQue", resourceCulture); }
        }

        /// <summary>Peso especificado deve ser maior que peso mínimo</summary>
        internal static string PesoEspecificadoDeveSerMaiorQuePesoMinimo
        {
            get { return ResourceManager.GetString("PesoEspecificadoDeveSerMaiorQuePesoMinimo", resourceCulture); }
        }

        /// <summary>Peso informado</summary>
        internal static string PesoInformado
        {
            get { return ResourceManager.GetString("PesoInformado", resourceCulture); }
        }

        /// <summary>Peso líquido de entrada</summary>
        internal static string PesoLiquidoDeEntrada
        {
            get { return ResourceManager.GetString("PesoLiquidoDeEntrada", resourceCulture); }
        }

        /// <summary>Peso líquido de saída</summary>
        internal static string PesoLiquidoDeSaida
        {
            get { return ResourceManager.GetString("PesoLiquidoDeSaida", resourceCulture); }
        }

        /// <summary>Peso líquido informado</summary>
        internal static string PesoLiquidoInformado
        {
            get { return ResourceManager.GetString("PesoLiquidoInformado", resourceCulture); }
        }

        /// <summary>Peso líquido total</summary>
        internal static string PesoLiquidoTotal
        {
            get { return ResourceManager.GetString("PesoLiquidoTotal", resourceCulture); }
        }

        /// <summary>Peso líquido total informado</summary>
        internal static string PesoLiquidoTotalInformado
        {
            get { return ResourceManager.GetString("PesoLiquidoTotalInformado", resourceCulture); }
        }

        /// <summary>Peso negativo</summary>
        internal static string PesoNegativo
        {
            get { return ResourceManager.GetString("PesoNegativo", resourceCulture); }
        }

        /// <summary>Peso ok</summary>
        internal static string PesoOk
        {
            get { return ResourceManager.GetString("PesoOk", resourceCulture); }
        }

        /// <summary>Peso oscilando</summary>
        internal static string PesoOscilando
        {
            get { return ResourceManager.GetString("PesoOscilando", resourceCulture); }
        }

        /// <summary>Peso total corrigido</summary>
        internal static string PesoTotalCorrigido
        {
            get { return ResourceManager.GetString("PesoTotalCorrigido", resourceCulture); }
        }

        /// <summary>Peso total líquido</summary>
        internal static string PesoTotalLiquido
        {
            get { return ResourceManager.GetString("PesoTotalLiquido", resourceCulture); }
        }

        /// <summary>Placa</summary>
        internal static string Placa
        {
            get { return ResourceManager.GetString("Placa", resourceCulture); }
        }

        /// <summary>Placa não cadastrada</summary>
        internal static string Placa_não_cadastrada
        {
            get { return ResourceManager.GetString("Placa_não_cadastrada", resourceCulture); }
        }

        /// <summary>Por favor, preencha os campos:</summary>
        internal static string PorfavorPreenchaOsCampos
        {
            get { return ResourceManager.GetString("PorfavorPreenchaOsCampos", resourceCulture); }
        }

        /// <summary>Posicione</summary>
        internal static string Posicione
        {
            get { return ResourceManager.GetString("Posicione", resourceCulture); }
        }

        /// <summary>Pré-cadastro</summary>
        internal static string PreCadastro
        {
            get { return ResourceManager.GetString("PreCadastro", resourceCulture); }
        }

        /// <summary>Preço</summary>
        internal static string Preco
        {
            get { return ResourceManager.GetString("Preco", resourceCulture); }
        }

        /// <summary>Preencha campo senha</summary>
        internal static string PreenchaCampoSenha
        {
            get { return ResourceManager.GetString("PreenchaCampoSenha", resourceCulture); }
        }

        /// <summary>Preencha campo servidor</summary>
        internal static string PreenchaCampoServidor
        {
            get { return ResourceManager.GetString("PreenchaCampoServidor", resourceCulture); }
        }

        /// <summary>Preencha campo usuário</summary>
        internal static string PreenchaCampoUsuario
        {
            get { return ResourceManager.GetString("PreenchaCampoUsuario", resourceCulture); }
        }

        /// <summary>Preencher campo nota fiscal com valor numérico</summary>
        internal static string PreencherCampoNotaFiscalComValorNumerico
        {
            get { return ResourceManager.GetString("PreencherCampoNotaFiscalComValorNumerico", resourceCulture); }
        }

        /// <summary>Preencher campo peso bruto informado com valor numérico</summary>
        internal static string PreencherCampoPesoBrutoInformadoComValorNumerico
        {
            get { return ResourceManager.GetString("PreencherCampoPesoBrutoInformadoComValorNumerico", resourceCulture); }
        }

        /// <summary>Preencher campo peso líquido com valor numérico</summary>
        internal static string PreencherCampoPesoLiquidoComValorNumerico
        {
            get { return ResourceManager.GetString("PreencherCampoPesoLiquidoComValorNumerico", resourceCulture); }
        }

        /// <summary>Preparando envio email</summary>
        internal static string PreparandoEnvioEmail
        {
            get { return ResourceManager.GetString("PreparandoEnvioEmail", resourceCulture); }
        }

        /// <summary>Procurando</summary>
        internal static string Procurando
        {
            get { return ResourceManager.GetString("Procurando", resourceCulture); }
        }

        /// <summary>Produto</summary>
        internal static string Produto
        {
            get { return ResourceManager.GetString("Produto", resourceCulture); }
        }

        /// <summary>Provisório</summary>
        internal static string Provisorio
        {
            get { return ResourceManager.GetString("Provisorio", resourceCulture); }
        }

        /// <summary>Quantidade</summary>
        internal static string Quantidade
        {
            get { return ResourceManager.GetString("Quantidade", resourceCulture); }
        }

        /// <summary>Quarta-feira</summary>
        internal static string QuartaFeira
        {
            get { return ResourceManager.GetString("QuartaFeira", resourceCulture); }
        }

        /// <summary>Quinta-feira</summary>
        internal static string QuintaFeira
        {
            get { return ResourceManager.GetString("QuintaFeira", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Recuar_0
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Recuar_0", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Recuar_1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Recuar_1", resourceCulture); }
        }

        /// <summary>Registrar o evento como não justificado?</summary>
        internal static string RegistrareventoComoNaoJustificado
        {
            get { return ResourceManager.GetString("RegistrareventoComoNaoJustificado", resourceCulture); }
        }

        /// <summary>Registro não localizado</summary>
        internal static string RegistroNaoLocalizado
        {
            get { return ResourceManager.GetString("RegistroNaoLocalizado", resourceCulture); }
        }

        /// <summary>O registro não pode ser excluído, pois é utilizado em registros de pesagem</summary>
        internal static string RegistroNaoPodeSerExcluidoPoisEUtilizadoEmRegistrosDePesagem
        {
            get { return ResourceManager.GetString("RegistroNaoPodeSerExcluidoPoisEUtilizadoEmRegistrosDePesagem", resourceCulture); }
        }

        /// <summary>Registro(s)</summary>
        internal static string Registro_s
        {
            get { return ResourceManager.GetString("Registro_s", resourceCulture); }
        }

        /// <summary>Registros</summary>
        internal static string Registros
        {
            get { return ResourceManager.GetString("Registros", resourceCulture); }
        }

        /// <summary>Registros excluidos</summary>
        internal static string RegistrosExcluidos
        {
            get { return ResourceManager.GetString("RegistrosExcluidos", resourceCulture); }
        }

        /// <summary>Relatório</summary>
        internal static string Relatorio
        {
            get { return ResourceManager.GetString("Relatorio", resourceCulture); }
        }

        /// <summary>Relatório de pesagens</summary>
        internal static string RelatorioDePesagens
        {
            get { return ResourceManager.GetString("RelatorioDePesagens", resourceCulture); }
        }

        /// <summary>Relatório de totalizacao por</summary>
        internal static string RelatorioDeTotalizacaoPor
        {
            get { return ResourceManager.GetString("RelatorioDeTotalizacaoPor", resourceCulture); }
        }

        /// <summary>Relatório de eventos</summary>
        internal static string RelatoriodeEventos
        {
            get { return ResourceManager.GetString("RelatoriodeEventos", resourceCulture); }
        }

        /// <summary>Renomeando imagem</summary>
        internal static string RenomeandoImagem
        {
            get { return ResourceManager.GetString("RenomeandoImagem", resourceCulture); }
        }

        /// <summary>RG</summary>
        internal static string Rg
        {
            get { return ResourceManager.GetString("Rg", resourceCulture); }
        }

        /// <summary>Sábado</summary>
        internal static string Sabado
        {
            get { return ResourceManager.GetString("Sabado", resourceCulture); }
        }

        /// <summary>Saiu de arquivamento</summary>
        internal static string SaiuDeArquivamento
        {
            get { return ResourceManager.GetString("SaiuDeArquivamento", resourceCulture); }
        }

        /// <summary>Saiu de cadastro</summary>
        internal static string SaiuDeCadastro
        {
            get { return ResourceManager.GetString("SaiuDeCadastro", resourceCulture); }
        }

        /// <summary>Saiu logoff</summary>
        internal static string SaiuLogoff
        {
            get { return ResourceManager.GetString("SaiuLogoff", resourceCulture); }
        }

        /// <summary>Salvou alteração na configuração do sistema</summary>
        internal static string SalvouAlteracaoNaConfiguracaoDoSistema
        {
            get { return ResourceManager.GetString("SalvouAlteracaoNaConfiguracaoDoSistema", resourceCulture); }
        }

        /// <summary>Salvou configuração de exportacao automática de pesagens</summary>
        internal static string SalvouConfiguracaoDeExportacaoAutomaticaDePesagens
        {
            get { return ResourceManager.GetString("SalvouConfiguracaoDeExportacaoAutomaticaDePesagens", resourceCulture); }
        }

        /// <summary>Segunda-feira</summary>
        internal static string SegundaFeira
        {
            get { return ResourceManager.GetString("SegundaFeira", resourceCulture); }
        }

        /// <summary>Selecione dia da semana</summary>
        internal static string SelecioneDiaDaSemana
        {
            get { return ResourceManager.GetString("SelecioneDiaDaSemana", resourceCulture); }
        }

        /// <summary>Selecione dia do mês</summary>
        internal static string SelecioneDiaDoMes
        {
            get { return ResourceManager.GetString("SelecioneDiaDoMes", resourceCulture); }
        }

        /// <summary>Selecione pasta onde será armazenado</summary>
        internal static string SelecionePastaOndeSeraArmazenado
        {
            get { return ResourceManager.GetString("SelecionePastaOndeSeraArmazenado", resourceCulture); }
        }

        /// <summary>Selecione uma pasta</summary>
        internal static string SelecioneUmaPasta
        {
            get { return ResourceManager.GetString("SelecioneUmaPasta", resourceCulture); }
        }

        /// <summary>Senha</summary>
        internal static string Senha
        {
            get { return ResourceManager.GetString("Senha", resourceCulture); }
        }

        /// <summary>Senha câmera</summary>
        internal static string SenhaCamera
        {
            get { return ResourceManager.GetString("SenhaCamera", resourceCulture); }
        }

        /// <summary>Senha inválida</summary>
        internal static string SenhaInvalida
        {
            get { return ResourceManager.GetString("SenhaInvalida", resourceCulture); }
        }

        /// <summary>Setor</summary>
        internal static string Setor
        {
            get { return ResourceManager.GetString("Setor", resourceCulture); }
        }

        /// <summary>Sexta-feira</summary>
        internal static string SextaFeira
        {
            get { return ResourceManager.GetString("SextaFeira", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Siga_0
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Siga_0", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Siga_1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Siga_1", resourceCulture); }
        }

        /// <summary>Sobrescrever</summary>
        internal static string Sobrescrever
        {
            get { return ResourceManager.GetString("Sobrescrever", resourceCulture); }
        }

        /// <summary>SQL Server</summary>
        internal static string SqlServer
        {
            get { return ResourceManager.GetString("SqlServer", resourceCulture); }
        }

        /// <summary>Status</summary>
        internal static string Status
        {
            get { return ResourceManager.GetString("Status", resourceCulture); }
        }

        /// <summary>Status da pesagem</summary>
        internal static string StatusDaPesagem
        {
            get { return ResourceManager.GetString("StatusDaPesagem", resourceCulture); }
        }

        /// <summary>Subpesagens</summary>
        internal static string SubPesagens
        {
            get { return ResourceManager.GetString("SubPesagens", resourceCulture); }
        }

        /// <summary>Subtotal</summary>
        internal static string SubTotal
        {
            get { return ResourceManager.GetString("SubTotal", resourceCulture); }
        }

        /// <summary>Tag lido</summary>
        internal static string TagLido
        {
            get { return ResourceManager.GetString("TagLido", resourceCulture); }
        }

        /// <summary>Tamanho</summary>
        internal static string Tamanho
        {
            get { return ResourceManager.GetString("Tamanho", resourceCulture); }
        }

        /// <summary>Tara</summary>
        internal static string Tara
        {
            get { return ResourceManager.GetString("Tara", resourceCulture); }
        }

        /// <summary>Tara informada</summary>
        internal static string TaraINformada
        {
            get { return ResourceManager.GetString("TaraINformada", resourceCulture); }
        }

        /// <summary>Tara manual de entrada maior que o peso bruto de entrada</summary>
        internal static string TaraManulEntradaMaiorQuePesoBrutoEntrada
        {
            get { return ResourceManager.GetString("TaraManulEntradaMaiorQuePesoBrutoEntrada", resourceCulture); }
        }

        /// <summary>Tara manual de saída maior que o peso bruto de saída</summary>
        internal static string TaraManulSaidaMaiorQuePesoBrutoSaida
        {
            get { return ResourceManager.GetString("TaraManulSaidaMaiorQuePesoBrutoSaida", resourceCulture); }
        }

        /// <summary>Tara saída</summary>
        internal static string TaraSaida
        {
            get { return ResourceManager.GetString("TaraSaida", resourceCulture); }
        }

        /// <summary>Tara manual maior que o peso total</summary>
        internal static string TaramanulMaiorQuePesoTotal
        {
            get { return ResourceManager.GetString("TaramanulMaiorQuePesoTotal", resourceCulture); }
        }

        /// <summary>Tem certeza que deseja apagar os registros escolhidos</summary>
        internal static string TemCertezaQueDesejaApagarOsRegistrosEscolhidos
        {
            get { return ResourceManager.GetString("TemCertezaQueDesejaApagarOsRegistrosEscolhidos", resourceCulture); }
        }

        /// <summary>Tem certeza que deseja continuar</summary>
        internal static string TemCertezaQueDesejaContinuar
        {
            get { return ResourceManager.GetString("TemCertezaQueDesejaContinuar", resourceCulture); }
        }

        /// <summary>Tem certeza que deseja excluir</summary>
        internal static string TemCertezaQueDesejaExcluir
        {
            get { return ResourceManager.GetString("TemCertezaQueDesejaExcluir", resourceCulture); }
        }

        /// <summary>Terça-feira</summary>
        internal static string TercaFeira
        {
            get { return ResourceManager.GetString("TercaFeira", resourceCulture); }
        }

        /// <summary>Testado</summary>
        internal static string Testado
        {
            get { return ResourceManager.GetString("Testado", resourceCulture); }
        }

        /// <summary>Testando</summary>
        internal static string Testando
        {
            get { return ResourceManager.GetString("Testando", resourceCulture); }
        }

        /// <summary>Teste envio email</summary>
        internal static string TesteEnvioEmail
        {
            get { return ResourceManager.GetString("TesteEnvioEmail", resourceCulture); }
        }

        /// <summary>Teste notificação pesagem</summary>
        internal static string TesteNotificacaoPesagem
        {
            get { return ResourceManager.GetString("TesteNotificacaoPesagem", resourceCulture); }
        }

        /// <summary>Tíquete</summary>
        internal static string Tiquete
        {
            get { return ResourceManager.GetString("Tiquete", resourceCulture); }
        }

        /// <summary>Título</summary>
        internal static string Titulo
        {
            get { return ResourceManager.GetString("Titulo", resourceCulture); }
        }

        /// <summary>Total</summary>
        internal static string Total
        {
            get { return ResourceManager.GetString("Total", resourceCulture); }
        }

        /// <summary>Total geral</summary>
        internal static string TotalGeral
        {
            get { return ResourceManager.GetString("TotalGeral", resourceCulture); }
        }

        /// <summary>Total informado</summary>
        internal static string TotalInformado
        {
            get { return ResourceManager.GetString("TotalInformado", resourceCulture); }
        }

        /// <summary>Transação</summary>
        internal static string Transacao
        {
            get { return ResourceManager.GetString("Transacao", resourceCulture); }
        }

        /// <summary>Transportadora</summary>
        internal static string Transportadora
        {
            get { return ResourceManager.GetString("Transportadora", resourceCulture); }
        }

        /// <summary>Trânsito</summary>
        internal static string Transtito
        {
            get { return ResourceManager.GetString("Transtito", resourceCulture); }
        }

        /// <summary>Troca de disco</summary>
        internal static string TrocaDisco
        {
            get { return ResourceManager.GetString("TrocaDisco", resourceCulture); }
        }

        /// <summary>URL da câmera</summary>
        internal static string URLCamera
        {
            get { return ResourceManager.GetString("URLCamera", resourceCulture); }
        }

        /// <summary>UF</summary>
        internal static string Uf
        {
            get { return ResourceManager.GetString("Uf", resourceCulture); }
        }

        /// <summary>Ultimo peso registrado</summary>
        internal static string UltimoPesoRegistrado
        {
            get { return ResourceManager.GetString("UltimoPesoRegistrado", resourceCulture); }
        }

        /// <summary>Usuário</summary>
        internal static string Usuario
        {
            get { return ResourceManager.GetString("Usuario", resourceCulture); }
        }

        /// <summary>Usuário câmera</summary>
        internal static string UsuarioCamera
        {
            get { return ResourceManager.GetString("UsuarioCamera", resourceCulture); }
        }

        /// <summary>Usuário sem permissão</summary>
        internal static string UsuarioSemPermicao
        {
            get { return ResourceManager.GetString("UsuarioSemPermicao", resourceCulture); }
        }

        /// <summary>Validade</summary>
        internal static string Validade
        {
            get { return ResourceManager.GetString("Validade", resourceCulture); }
        }

        /// <summary>Válido até</summary>
        internal static string ValidoAte
        {
            get { return ResourceManager.GetString("ValidoAte", resourceCulture); }
        }

        /// <summary>Valor</summary>
        internal static string Valor
        {
            get { return ResourceManager.GetString("Valor", resourceCulture); }
        }

        /// <summary>Valor total</summary>
        internal static string ValorTotal
        {
            get { return ResourceManager.GetString("ValorTotal", resourceCulture); }
        }

        /// <summary>Veículo fora de posição: posicione mais à frente</summary>
        internal static string VeiculoForaDePosicaoPosicioneFrente
        {
            get { return ResourceManager.GetString("VeiculoForaDePosicaoPosicioneFrente", resourceCulture); }
        }

        /// <summary>Veículo fora de posição: posicione mais para trás</summary>
        internal static string VeiculoForaDePosicaoPosicioneTras
        {
            get { return ResourceManager.GetString("VeiculoForaDePosicaoPosicioneTras", resourceCulture); }
        }

        /// <summary>O veículo já pode ser retirado da plataforma</summary>
        internal static string VeiculoJaPodeSerRetiradoPlataforma
        {
            get { return ResourceManager.GetString("VeiculoJaPodeSerRetiradoPlataforma", resourceCulture); }
        }

        /// <summary>Veículo tem restrição</summary>
        internal static string VeiculoTemRestricao
        {
            get { return ResourceManager.GetString("VeiculoTemRestricao", resourceCulture); }
        }

        /// <summary>Versão</summary>
        internal static string Versao
        {
            get { return ResourceManager.GetString("Versao", resourceCulture); }
        }

        /// <summary>Veículo</summary>
        internal static string Veículo
        {
            get { return ResourceManager.GetString("Veículo", resourceCulture); }
        }

        /// <summary>Visível</summary>
        internal static string Visivel
        {
            get { return ResourceManager.GetString("Visivel", resourceCulture); }
        }

        /// <summary>Visualizar</summary>
        internal static string Visualizar
        {
            get { return ResourceManager.GetString("Visualizar", resourceCulture); }
        }

        /// <summary>Vou conectar na porta </summary>
        internal static string Vou_conectar_na_porta
        {
            get { return ResourceManager.GetString("Vou_conectar_na_porta", resourceCulture); }
        }

        /// <summary>Zerar</summary>
        internal static string Zerar
        {
            get { return ResourceManager.GetString("Zerar", resourceCulture); }
        }

        /// <summary>Zero</summary>
        internal static string Zero
        {
            get { return ResourceManager.GetString("Zero", resourceCulture); }
        }

        /// <summary>Compactado</summary>
        internal static string Zipado
        {
            get { return ResourceManager.GetString("Zipado", resourceCulture); }
        }

        /// <summary>Compactando</summary>
        internal static string Zipando
        {
            get { return ResourceManager.GetString("Zipando", resourceCulture); }
        }

        /// <summary>a</summary>
        internal static string a
        {
            get { return ResourceManager.GetString("a", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btnPesar2_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnPesar2_normal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap foto_nao_disponivel
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("foto_nao_disponivel", resourceCulture); }
        }

        /// <summary>tolerância</summary>
        internal static string tolerancia
        {
            get { return ResourceManager.GetString("tolerancia", resourceCulture); }
        }
    }
}
