namespace Callebex.Shared.Base.Financeiro
{
    /// <summary>
    /// Values are explicit with gaps, following the return-file occurrence codes; the trailing
    /// letter comment on each member groups related occurrences, for example B for the write-off
    /// kinds.
    /// </summary>
    public enum TipoOcorrenciaRetornoEnum
    {
        /// <summary>
        /// Entrada Confirmada
        /// </summary>
        ENTRADA_CONFIRMADA = 2, // A

        /// <summary>
        /// Entrada Rejeitada
        /// </summary>
        ENTRADA_REJEITADA = 3,// E

        /// <summary>
        /// Transferencia da Carteira/Entrada
        /// </summary>
        TRANSFERENCIA_CARTEIRA_ENTRADA = 4, // A

        /// <summary>
        /// Transferência da Carteira/Baixa
        /// </summary>
        TRANSFERENCIA_CARTEIRA_BAIXA = 5, // B
        /// <summary>
        /// Liquidação Normal
        /// </summary>
        LIQUIDACAO_NORMAL = 6, // L
        /// <summary>
        /// Título Baixado Automaticamente via Arquivo
        /// </summary>
        TITULO_BAIXADO_AUTOMATICAMENTE = 9, // B
        /// <summary>
        /// Título Baixado conforme solicitação.
        /// </summary>
        TITULO_BAIXADO_CONFORME_SOLICITACAO = 10, // B
        /// <summary>
        /// Títulos em ser para arquivo mensal
        /// </summary>
        TITULOS_EM_SER_PARA_ARQUIVO_MENSAL = 11,// B
        /// <summary>
        /// Abatimento concedido.
        /// </summary>
        ABATIMENTO_CONCEDIDO = 12, // B
        /// <summary>
        /// Abatimento Cancelado.
        /// </summary>
        ABATIMENTO_CANCELADO = 13, // B
        /// <summary>
        /// Vencimento alterado.
        /// </summary>
        VENCIMENTO_ALTERADO = 14, // J
        /// <summary>
        /// Liquidação em Cartório
        /// </summary>
        LIQUIDACAO_EM_CARTORIO = 15, // T
        /// <summary>
        /// Confirmação Instrução de Protesto
        /// </summary>
        CONFIRMACAO_INSTRUCAO_PROTESTO = 19, // P
        /// <summary>
        /// Confirmação Sustar Protesto
        /// </summary>
        CONFIRMACAO_SUSTAR_PROTESTO = 20, // P
        /// <summary>
        /// Transferência de Beneficiário
        /// </summary>
        TRANSFERENCIA_DE_BENEFICIARIO = 21,// E
        /// <summary>
        /// Titulo enviado a cartório
        /// </summary>
        TITULO_ENVIADO_A_CARTORIO = 23,// O
        /// <summary>
        /// Confirmação Envio de E-mail/SMS
        /// </summary>
        CONFIRMACAO_ENVIO_DE_EMAIL_SMS = 36,// X
        /// <summary>
        /// Envio de E-mail/SMS Rejeitado
        /// </summary>
        ENVIO_DE_EMAIL_SMS_REJEITADO = 37,// Y
        /// <summary>
        /// Intenção de Pagamento
        /// </summary>
        INTENCAO_DE_PAGAMENTO = 38,// Z
        /// <summary>
        /// Cancelamento de Intenção de Pagamento
        /// </summary>
        CANCELAMENTO_INTENCAO_DE_PAGAMENTO = 39,// Z
        /// <summary>
        /// Baixa de Título Protestado
        /// </summary>
        BAIXA_DE_TITULO_PROTESTADO = 40, // B
        /// <summary>
        /// Liquidação de Título baixado
        /// </summary>
        LIQUIDACAO_DE_TITULO_BAIXADO = 41, // L
        /// <summary>
        /// Titulo retirado de cartório e manitos em carteira
        /// </summary>
        TITULO_RETIRADO_DO_CARTORIO = 42,// R
        /// <summary>
        /// Despesa de título
        /// </summary>
        DESPESA_DE_CARTORIO = 43, // F
        /// <summary>
        /// Aceite do Título DDA pelo Pagador
        /// </summary>
        ACEITE_DO_TITULO_DDA_PELO_PAGADOR = 44,// V
        /// <summary>
        /// Não Aceite do Título DDA pelo Pagador
        /// </summary>
        NAO_ACEITE_DO_TITULO_DDA_PELO_PAGADOR = 45,// V
        /// <summary>
        /// Baixa de titulo pago pelo QRCode pix
        /// </summary>
        BAIXA_POR_RECEBIMENTO_DE_QR_CODE_PIX = 50, // B
        /// <summary>
        /// Confirmação Alteração do Valor Nominal do Título
        /// </summary>
        CONFIRMACAO_ALTERACAO_DO_VALOR_NOMINAL_DO_TITULO = 51,// F
        /// <summary>
        ///  "Acerto de data de emissão"	 
        /// </summary>
        ACERTO_DE_DATA_DE_EMISSAO = 52, // U
        /// <summary>
        /// Acerto de campo “Cod. Espécie”
        /// </summary>
        ACERTO_DE_COD_ESPECIE_DOCTO = 53, // U
        /// <summary>
        /// Confirmação Alteração Seu Número
        /// </summary>
        CONFIRMACAO_ALTERACAO_SEU_NUMERO = 54,// F
        /// <summary>
        /// Instrução de negativação aceita
        /// </summary>
        INSTRUCAO_NEGATIVACAO_ACEITA = 56,// O
        /// <summary>
        /// Baixa de negativação aceita (garantia)
        /// </summary>
        INSTRUCAO_BAIXA_DE_NEGATIVACAO_ACEITA = 57,// O
        /// <summary>
        /// Confirmação Instrução de Não Negativar
        /// </summary>
        CONFIRMACAO_RECEBIMENTO_INSTRUCAO_NAO_NEGATIVAR = 58,// P
        /// <summary>
        /// Confirmação Dispensa de Juros
        /// </summary>
        CONFIRMACAO_DISPENSA_DE_JUROS = 77, // J
        /// <summary>
        /// Cancelamento de instrução de dias de baixa/devolução
        /// </summary>
        CANCELAMENTO_DE_INSTRUCAO_DE_DIAS_DE_BAIXA_DEVOLUCAO = 84, // Z
        /// <summary>
        /// Confirmação Alteração de Desconto
        /// </summary>
        CONFIRMACAO_ALTERACAO_DE_DESCONTO = 85, // )
        /// <summary>
        /// Confirmação Cancelamento de Desconto
        /// </summary>
        CONFIRMACAO_CANCELAMENTO_DE_DESCONTO = 86, // )
        /// <summary>
        /// Confirmação Alteração de Juros
        /// </summary>
        CONFIRMACAO_ALTERACAO_DE_JUROS = 87, // J
        /// <summary>
        /// Confirmação Dispensa de Multa
        /// </summary>
        CONFIRMACAO_DISPENSA_DE_MULTA = 89, // M
        /// <summary>
        /// Confirmação Alteração de Multa
        /// </summary>
        CONFIRMACAO_ALTERACAO_DE_MULTA = 93, // M
        /// <summary>
        /// Confirmação da Alteração do Valor Mínimo Percentual
        /// </summary>
        CONFIRMACAO_DA_ALTERACAO_DO_VALOR_MINIMO_PERCENTUAL = 95, // C
        /// <summary>
        /// Confirmação da Alteração do Valor Máximo Percentual
        /// </summary>
        CONFIRMACAO_DA_ALTERACAO_DO_VALOR_MAXIMO_PERCENTUAL = 96, // C
    }
}
