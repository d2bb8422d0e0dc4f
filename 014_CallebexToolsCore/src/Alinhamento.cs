namespace Callebex.Tools.Core;

using System.Text;

/// <summary>
/// Classe para tratamento de alinhamentos.
/// </summary>
public static class Alinhamento
{
    /// <summary>
    /// Orientação do alinhamento.
    /// </summary>
    public enum Orientacao
    {
        /// <summary>
        /// Centro.
        /// </summary>
        Centro = 0,

        /// <summary>
        /// Direita.
        /// </summary>
        Direita = 1,

        /// <summary>
        /// Esquerda.
        /// </summary>
        Esquerda = 2,

        /// <summary>
        /// Centro exato: o mesmo complemento dos dois lados.
        /// </summary>
        CentroExatamente = 3,
    }

    /// <summary>
    /// Retorna um texto de linhas alinhadas (sem o reaproveitamento da quebra de linha original).
    /// </summary>
    /// <param name="xOrientacao">
    /// Definição de orientação do alinhamento.
    /// </param>
    /// <param name="xTexto">
    /// Texto para o alinhamento.
    /// </param>
    /// <param name="xColuna">
    /// Posição do limite do alinhamento.
    /// </param>
    /// <param name="xComplemento">
    /// Texto do complemento para preenchimento do espaço em branco.
    /// </param>
    /// <returns>
    /// Texto tratado com alinhamento.
    /// </returns>
    public static string AlinhamentoMultiLinhasSemEspaco(Orientacao xOrientacao, string xTexto, int xColuna, string xComplemento = " ")
    {
        // A zero or negative column means no width, so the text is returned unaligned and
        // unwrapped.
        if (xColuna <= 0)
        {
            return xTexto;
        }

        StringBuilder s = new StringBuilder();
        // Existing line breaks are handled first: each line is wrapped on its own and the pieces
        // are joined again with Environment.NewLine.
        if (xTexto.IndexOf(Environment.NewLine) > -1)
        {
            // RemoveEmptyEntries drops blank lines, so consecutive line breaks in the input
            // collapse into one in the output.
            foreach (string linha in xTexto.Split([Environment.NewLine], StringSplitOptions.RemoveEmptyEntries))
            {
                s.Append(AlinhamentoMultiLinhasSemEspaco(xOrientacao, linha, xColuna, xComplemento) + Environment.NewLine);
            }

            // Each line was appended with a trailing Environment.NewLine; this cuts off the last
            // one so the result does not end with a line break.
            return s.Length == 0 ? string.Empty : s.ToString()[..s.ToString().LastIndexOf(Environment.NewLine)];
        }

        // Alinha cuts the text to xColuna, so this holds the first xColuna characters. For example
        // "abcdefg" at column 3 gives "abc", then "def", then "g  ".
        s = new StringBuilder(Alinha(xOrientacao, xTexto, xColuna, xComplemento));
        // The remainder from xColuna onward is wrapped recursively, so words may be split at the
        // column.
        if (xTexto.Length > xColuna)
        {
            s.Append(Environment.NewLine);
            s.Append(AlinhamentoMultiLinhasSemEspaco(xOrientacao, xTexto[xColuna..], xColuna, xComplemento));
        }

        return s.ToString();
    }

    /// <summary>
    /// Retorna um texto de linhas alinhadas.
    /// </summary>
    /// <param name="xOrientacao">
    /// Definição de orientação do alinhamento.
    /// </param>
    /// <param name="xTexto">
    /// Texto para o alinhamento.
    /// </param>
    /// <param name="xColuna">
    /// Posição do limite do alinhamento.
    /// </param>
    /// <param name="xComplemento">
    /// Texto do complemento para preenchimento do espaço em branco.
    /// </param>
    /// <returns>
    /// Texto tratado com alinhamento.
    /// </returns>
    public static string AlinhamentoMultiLinhasComEspaco(Orientacao xOrientacao, string xTexto, int xColuna, string xComplemento = " ")
    {
        if (xColuna <= 0)
        {
            return xTexto;
        }

        StringBuilder s = new StringBuilder();
        // Same per-line split and rejoin as in AlinhamentoMultiLinhasSemEspaco, including the loss
        // of blank lines.
        if (xTexto.IndexOf(Environment.NewLine) > -1)
        {
            foreach (string linha in xTexto.Split([Environment.NewLine], StringSplitOptions.RemoveEmptyEntries))
            {
                s.Append(AlinhamentoMultiLinhasComEspaco(xOrientacao, linha, xColuna, xComplemento) + Environment.NewLine);
            }

            return s.Length == 0 ? string.Empty : s.ToString()[..s.ToString().LastIndexOf(Environment.NewLine)];
        }

        // Only text wider than the column goes through the word-keeping split; shorter text is
        // aligned directly.
        if (xTexto.Length > xColuna)
        {
            string aux = Converte.Reverse(xTexto);
            StringBuilder newText = new StringBuilder();

            // Tratamento de ponteiro para caso de ter texto tipo 'teste xxx sem teste...' e nao trazer nenhuma linha
            int i = 0;

            // i grows by one on each pass and caps the loop at xTexto.Length passes, so the loop ends
            // even when no space is found.
            while (i < xTexto.Length)
            {
                i++;
                // Takes one space-delimited piece of aux per pass into newText and keeps going
                // while what is left of aux is still wider than the column.
                if (aux.IndexOf(" ") > -1)
                {
                    newText.Append(" " + aux[..aux.IndexOf(" ")]);
                    aux = aux[(aux.IndexOf(" ") + 1) ..];
                    if (aux.Length > xColuna)
                    {
                        continue;
                    }
                }

                // Both parts go through Converte.Reverse again before they are written out, so aux
                // and newText are used in that order from here on.
                aux = Converte.Reverse(aux);
                newText = new StringBuilder(Converte.Reverse(newText.ToString()));
                // A part that is empty or only blanks is not written, so no blank line appears in
                // the output.
                if (aux.Trim().Length > 0)
                {
                    // Se tem algum caracter, realiza a mudança de linha
                    s.Append(Alinha(xOrientacao, aux, xColuna, xComplemento) + Environment.NewLine);
                }

                // A part still wider than the column is wrapped again by recursion; otherwise it
                // is trimmed at the end and aligned as a single line.
                if (newText.Length > xColuna)
                {
                    s.Append(AlinhamentoMultiLinhasComEspaco(xOrientacao, newText.ToString(), xColuna, xComplemento));
                }
                else
                {
                    s.Append(Alinha(xOrientacao, newText.ToString().TrimEnd(), xColuna, xComplemento));
                }

                return s.ToString();
            }
        }

        return Alinha(xOrientacao, xTexto, xColuna, xComplemento);
    }

    /// <summary>
    /// Alinha de acordo com a orientação (Centro, Direita, Esquerda).
    /// </summary>
    /// <param name="xOrientacao">
    /// Definição de orientação do alinhamento.
    /// </param>
    /// <param name="xTexto">
    /// Texto para o alinhamento.
    /// </param>
    /// <param name="xTamanho">
    /// Posição do limite do alinhamento.
    /// </param>
    /// <param name="xComplemento">
    /// Texto do complemento para preenchimento do espaço em branco.
    /// </param>
    /// <returns>
    /// Texto tratado com alinhamento.
    /// </returns>
    public static string Alinha(Orientacao xOrientacao, string xTexto, int xTamanho, string xComplemento = " ")
    {
        // A negative size is replaced by the text length, which gives the text back with no
        // padding and no cut.
        if (xTamanho < 0)
        {
            xTamanho = xTexto.Length;
        }

        // An Orientacao value outside the named members yields an empty string.
        switch (xOrientacao)
        {
            case Orientacao.Centro:
                return AlinhaCentro(xTexto, xComplemento, xTamanho);

            case Orientacao.Direita:
                return AlinhaDireita(xTexto, xComplemento, xTamanho);

            case Orientacao.Esquerda:
                return AlinhaEsquerda(xTexto, xComplemento, xTamanho);

            case Orientacao.CentroExatamente:
                // Same fill on both sides: an odd difference leaves the result one short.
                return AlinhaCentro(xTexto, xComplemento, xTamanho - Math.Max(xTamanho - (xTexto?.Length ?? 0), 0) % 2);

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Alinha pela direita.
    /// </summary>
    /// <param name="xTexto">
    /// Valor para alinha com a direita.
    /// </param>
    /// <param name="xComplemento">
    /// Texto do complemento.
    /// </param>
    /// <param name="xTamanho">
    /// Tamanho total com o complemento.
    /// </param>
    /// <returns>
    /// A soma do texto e da quantidade de complementos.
    /// </returns>
    public static string AlinhaDireita(string xTexto, string xComplemento, int xTamanho)
    {
        if (xTamanho < 0)
        {
            xTamanho = xTexto.Length;
        }

        // Null or empty text yields an empty string, whatever the size.
        if (string.IsNullOrEmpty(xTexto))
        {
            return string.Empty;
        }

        // Não executa o processo sem conteudo.
        if (xTexto.Length <= 0)
        {
            return string.Empty;
        }

        // Faz uma validação emergencial para não iniciar processo.
        if (xTexto.Length >= xTamanho)
        {
            // Text as long as or longer than the size is cut to its first xTamanho characters,
            // keeping the left end even for right alignment.
            return xTexto[..xTamanho];
        }

        // The padding goes before the text. For example "ab" at size 5 with "-" gives "---ab".
        return CompletaTexto(xTexto, xComplemento, xTamanho) + xTexto;
    }

    /// <summary>
    /// Alinha pela esquerda.
    /// </summary>
    /// <param name="xTexto">
    /// Valor para alinha com a esquerda.
    /// </param>
    /// <param name="xComplemento">
    /// Texto do complemento.
    /// </param>
    /// <param name="xTamanho">
    /// Tamanho total com o complemento.
    /// </param>
    /// <returns>
    /// A soma do texto e da quantidade de complementos.
    /// </returns>
    public static string AlinhaEsquerda(string xTexto, string xComplemento, int xTamanho)
    {
        if (xTamanho < 0)
        {
            xTamanho = xTexto.Length;
        }

        if (string.IsNullOrEmpty(xTexto))
        {
            return string.Empty;
        }

        // Não executa o processo sem conteúdo.
        if (xTexto.Length <= 0)
        {
            return string.Empty;
        }

        // Faz uma validação emergencial para não iniciar o processo.
        if (xTexto.Length >= xTamanho)
        {
            return xTexto[..xTamanho];
        }

        // The padding goes after the text. For example "ab" at size 5 with "-" gives "ab---".
        return xTexto + CompletaTexto(xTexto, xComplemento, xTamanho);
    }

    /// <summary>
    /// Alinha a string pelo centro.
    /// </summary>
    /// <param name="xTexto">
    /// Valor para alinha com a esquerda.
    /// </param>
    /// <param name="xComplemento">
    /// Texto do complemento.
    /// </param>
    /// <param name="xTamanho">
    /// Tamanho total com o complemento.
    /// </param>
    /// <returns>
    /// A soma do texto e da quantidade de complementos.
    /// </returns>
    public static string AlinhaCentro(string xTexto, string xComplemento, int xTamanho)
    {
        if (xTamanho < 0)
        {
            xTamanho = xTexto.Length;
        }

        if (string.IsNullOrEmpty(xTexto))
        {
            return string.Empty;
        }

        // Não executa o processo sem conteúdo.
        if (xTexto.Length <= 0)
        {
            return string.Empty;
        }

        // Faz uma validação emergencial para não iniciar o processo.
        if (xTexto.Length >= xTamanho)
        {
            return xTexto[..xTamanho];
        }

        // Limitador de strings menores que zero
        if (xTamanho <= 0)
        {
            return string.Empty;
        }

        // Retorna caso fique em branco
        if (string.IsNullOrEmpty(xComplemento))
        {
            // An empty complement makes the whole result empty, not just unpadded.
            return string.Empty;
        }

        // Adequa o tamanho do complemento para a sua primeira posição
        xComplemento = xComplemento[..1];

        StringBuilder s = new StringBuilder();

        // Insere o que é necessário para centralizar o texto com base no delta de tamanho do texto.
        for (int i = 0; i < ((xTamanho - xTexto.Length) / 2); i++)
        {
            s.Append(xComplemento);
        }

        // Insere o texto no buffer.
        s.Append(xTexto);

        // Finaliza com o que necessitar, se for ímpar algum texto não será preenchido com o que for passado no complemento
        while (s.Length < xTamanho)
        {
            s.Append(xComplemento);
        }

        return s.ToString();
    }

    /// <summary>
    /// Completa o texto com conteúdo.
    /// </summary>
    /// <param name="xTexto">
    /// Valor para alinha.
    /// </param>
    /// <param name="xComplemento">
    /// Texto do complemento.
    /// </param>
    /// <param name="xTamanho">
    /// Tamanho total com o complemento.
    /// </param>
    /// <returns>
    /// A soma do texto e da quantidade de complementos.
    /// </returns>
    private static string CompletaTexto(string xTexto, string xComplemento, int xTamanho)
    {
        string aux = string.Empty;
        // There is nothing to pad when the text already fills the size.
        if (xTexto == null || xTexto.Length >= xTamanho)
        {
            return aux;
        }

        // Limitador de strings menores que zero.
        if (xTamanho <= 0)
        {
            return string.Empty;
        }

        // Retorna caso fique em branco.
        if (string.IsNullOrEmpty(xComplemento))
        {
            return string.Empty;
        }

        // Adequação do tamanho do complemento para a sua primeira posição.
        xComplemento = xComplemento[..1];

        // The text length is subtracted from xTamanho, so the result holds exactly the number of
        // characters needed to reach the size.
        for (int i = xTamanho - xTexto.Length, j = 0; j < i; j++)
        {
            aux += xComplemento;
        }

        return aux;
    }
}
