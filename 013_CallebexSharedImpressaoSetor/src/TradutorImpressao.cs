/*
 * Turns a list of orders into printable text using a template built from tags. The template's
 * <cabecalho>, <pedido>, <produto> and <subitem> blocks are extracted, and each nested body is
 * removed from its parent block. Each body is then appended once per order, product and subitem to
 * a single StringBuilder, and bracketed placeholders such as [pedido.numero] are rewritten to
 * carry those indices. A second pass over the same buffer replaces every indexed placeholder with
 * its value. LayoutSubItens and PlotagemSubItens number subitems by the same path, so the
 * placeholders the first writes are the ones the second fills. Blank lines are removed at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Callebex.Shared.ImpressaoSetor
{
    public class TradutorImpressao
    {
        public static string ImpressaoSetor(string template, List<Pedido> pedidos, int colunas)
        {
            // With nothing to print, no template parsing happens and the result is empty.
            if (pedidos == null || pedidos.Count == 0)
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();

            // Inicial
            var (conteudoHeader, conteudoHeaderFinal) = ExtrairConteudoEFinalEntreTags(template, "cabecalho");
            var (conteudoPedido, conteudoPedidoFinal) = ExtrairConteudoEFinalEntreTags(template, "pedido");
            var (conteudoProduto, conteudoProdutoFinal) = ExtrairConteudoEFinalEntreTags(template, "produto");
            var (conteudoSubitem, conteudoSubitemFinal) = ExtrairConteudoEFinalEntreTags(template, "subitem");
            string conteudoFooter = ExtrairConteudoEntreTags(template, "rodape");
            // Captured once, so every [data] in the output shows the same moment.
            var dateTime = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
            // These checks matter because string.Replace throws on an empty search string.
            // Continuing the example, the header shrinks to "H1 " once the order body
            // "P1<produto>X</produto>", its tags and its closing part "P2" are removed. Every
            // occurrence of the closing text is removed, not only the one after the block.
            if (!string.IsNullOrWhiteSpace(conteudoPedido))
            {
                conteudoHeader = conteudoHeader.Replace(conteudoPedido, "").Replace("<pedido>", "").Replace("</pedido>", "");

                if (!string.IsNullOrWhiteSpace(conteudoPedidoFinal))
                {
                    conteudoHeader = conteudoHeader.Replace(conteudoPedidoFinal, "");
                }

            }

            // Product text is removed from both outer bodies, so it is printed only by the
            // per-product loop.
            if (!string.IsNullOrWhiteSpace(conteudoProduto))
            {
                conteudoHeader = conteudoHeader.Replace(conteudoProduto, "").Replace("<produto>", "").Replace("</produto>", "");
                conteudoPedido = conteudoPedido.Replace(conteudoProduto, "").Replace("<produto>", "").Replace("</produto>", "");

                if (!string.IsNullOrWhiteSpace(conteudoProdutoFinal))
                {
                    conteudoHeader = conteudoHeader.Replace(conteudoProdutoFinal, "");
                    conteudoPedido = conteudoPedido.Replace(conteudoProdutoFinal, "");
                }

            }
            // Subitem text is removed from all three outer bodies, because LayoutSubItens emits it
            // separately for each subitem.
            if (!string.IsNullOrWhiteSpace(conteudoSubitem))
            {
                conteudoHeader = conteudoHeader.Replace(conteudoSubitem, "").Replace("<subitem>", "").Replace("</subitem>", "");
                conteudoPedido = conteudoPedido.Replace(conteudoSubitem, "").Replace("<subitem>", "").Replace("</subitem>", "");
                conteudoProduto = conteudoProduto.Replace(conteudoSubitem, "").Replace("<subitem>", "").Replace("</subitem>", "");

                if (!string.IsNullOrWhiteSpace(conteudoSubitemFinal))
                {
                    conteudoHeader = conteudoHeader.Replace(conteudoSubitemFinal, "");
                    conteudoPedido = conteudoPedido.Replace(conteudoSubitemFinal, "");
                    conteudoProduto = conteudoProduto.Replace(conteudoSubitemFinal, "");
                }

            }
            // The marker is removed from the repeated bodies, so it can only come through from the
            // header, the closing parts or the footer.
            conteudoPedido = conteudoPedido.Replace("<guilhotina>", "");
            conteudoProduto = conteudoProduto.Replace("<guilhotina>", "");
            conteudoSubitem = conteudoSubitem.Replace("<guilhotina>", "");
            // After string.Format, for example with "pedido", this matches "[pedido.numero]" and
            // captures "[pedido.numero", so "$1.3]" gives "[pedido.numero.3]". The match stops at
            // the first "]". [data] and other tags that are not listed are never indexed.
            string pattern = @"(\[{0}\.[^\]]+?)\]"; // Expressão regular

            // Header placeholders always take index 0, so the header shows the first order's and
            // customer's data.
            conteudoHeader = Regex.Replace(conteudoHeader, string.Format(pattern, "pedido"), $"$1.0]");
            conteudoHeader = Regex.Replace(conteudoHeader, string.Format(pattern, "cliente"), $"$1.0]");

            sb.Append(conteudoHeader);
            for (int i = 0; i < pedidos.Count; i++)
            {
                // Pedidos
                string conteudoPedidoAux = Regex.Replace(conteudoPedido, string.Format(pattern, "pedido"), $"$1.{i}]");
                conteudoPedidoAux = Regex.Replace(conteudoPedidoAux, string.Format(pattern, "cliente"), $"$1.{i}]");

                string conteudoPedidoFinalAux = Regex.Replace(conteudoPedidoFinal, string.Format(pattern, "pedido"), $"$1.{i}]");
                conteudoPedidoFinalAux = Regex.Replace(conteudoPedidoFinalAux, string.Format(pattern, "cliente"), $"$1.{i}]");

                sb.Append(conteudoPedidoAux);
                // Products nest inside the order: their placeholders get the order index and the
                // product index, for example "[produto.codigo]" becomes "[produto.codigo.1.2]".
                for (int p = 0; p < pedidos[i].Produtos.Count; p++)
                {

                    // Produtos
                    string conteudoProdutoAux = Regex.Replace(conteudoProduto, string.Format(pattern, "pedido"), $"$1.{i}]");
                    conteudoProdutoAux = Regex.Replace(conteudoProdutoAux, string.Format(pattern, "cliente"), $"$1.{i}]");
                    conteudoProdutoAux = Regex.Replace(conteudoProdutoAux, string.Format(pattern, "produto"), $"$1.{i}.{p}]");

                    string conteudoProdutoFinalAux = Regex.Replace(conteudoProdutoFinal, string.Format(pattern, "pedido"), $"$1.{i}]");
                    conteudoProdutoFinalAux = Regex.Replace(conteudoProdutoFinalAux, string.Format(pattern, "cliente"), $"$1.{i}]");
                    conteudoProdutoFinalAux = Regex.Replace(conteudoProdutoFinalAux, string.Format(pattern, "produto"), $"$1.{i}.{p}]");

                    sb.Append(conteudoProdutoAux);

                    // The null-conditional makes a null list compare as false, so it falls into
                    // the else branch.
                    if (pedidos[i].Produtos[p].SubItens?.Count > 0)
                    {
                        // The subitem lines go between the product body and the product's closing
                        // part. The empty path marks the top level.
                        LayoutSubItens(pedidos[i].Produtos[p].SubItens, conteudoSubitem, pattern, sb, i, p, new List<int>(), conteudoSubitemFinal);

                    }
                    else
                    {
                        // This searches the whole buffer built so far and removes every literal
                        // "{subitem}".
                        sb.Replace("{subitem}", "");
                    }
                    sb.Append(conteudoProdutoFinalAux);
                }
                sb.Append(conteudoPedidoFinalAux);
            }
            // The header's closing part is appended after all orders, and it is also indexed with
            // 0.
            string conteudoHeaderFinalAux = Regex.Replace(conteudoHeaderFinal, string.Format(pattern, "pedido"), $"$1.0]");
            conteudoHeaderFinalAux = Regex.Replace(conteudoHeaderFinalAux, string.Format(pattern, "cliente"), $"$1.0]");
            sb.Append(conteudoHeaderFinalAux);
            sb.Append(conteudoFooter);

            // Second pass: each token already carries its indices, and the closing "]" stops
            // "[produto.codigo.1.1]" from matching inside "[produto.codigo.1.10]".
            // StringBuilder.Replace with a null value removes the token. Placeholders with unknown
            // field names are left as they are, indices included.
            for (int i = 0; i < pedidos.Count; i++)
            {
                sb.Replace($"[pedido.numero.{i}]", pedidos[i].Numero);
                sb.Replace($"[pedido.serie.{i}]", pedidos[i].Serie);
                sb.Replace($"[pedido.loja.{i}]", pedidos[i].Loja ?? "");
                sb.Replace($"[pedido.documento.{i}]", pedidos[i].Documento ?? "");
                sb.Replace($"[pedido.identificador.{i}]", pedidos[i].Identificador);
                sb.Replace($"[pedido.obs.{i}]", pedidos[i].Observacao);
                sb.Replace($"[pedido.data.{i}]", pedidos[i].Data.ToString("dd/MM/yyyy"));
                sb.Replace($"[pedido.datahora.{i}]", pedidos[i].Data.ToString("dd/MM/yyyy HH:mm:ss"));
                sb.Replace($"[pedido.mesa.{i}]", pedidos[i].Mesa);
                sb.Replace($"[pedido.posicaomesa.{i}]", pedidos[i].PosicaoMesa);
                sb.Replace($"[pedido.comanda.{i}]", pedidos[i].Comanda);
                sb.Replace($"[pedido.vendedor.{i}]", pedidos[i].Vendedor);
                sb.Replace($"[pedido.tipo.{i}]", pedidos[i].Tipo);
                sb.Replace($"[pedido.senhaCupom.{i}]", pedidos[i].SenhaCupom);

                // Cliente is dereferenced directly, so every order needs a non-null customer.
                sb.Replace($"[cliente.nome.{i}]", pedidos[i].Cliente.Nome);
                sb.Replace($"[cliente.documento.{i}]", pedidos[i].Cliente.Documento);
                sb.Replace($"[cliente.logradouro.{i}]", pedidos[i].Cliente.Logradouro);
                sb.Replace($"[cliente.numero.{i}]", pedidos[i].Cliente.Numero);
                sb.Replace($"[cliente.complemento.{i}]", pedidos[i].Cliente.Complemento);
                sb.Replace($"[cliente.referencia.{i}]", pedidos[i].Cliente.Referencia);
                sb.Replace($"[cliente.cep.{i}]", pedidos[i].Cliente.CEP);

                // Only the first iteration finds anything to replace; the later ones leave the
                // buffer unchanged.
                sb.Replace($"[data]", dateTime);

                for (int j = 0; j < pedidos[i].Produtos.Count; j++)
                {
                    sb.Replace($"[produto.nitem.{i}.{j}]", pedidos[i].Produtos[j].NItem);
                    sb.Replace($"[produto.codigo.{i}.{j}]", pedidos[i].Produtos[j].Codigo);
                    sb.Replace($"[produto.descricao.{i}.{j}]", pedidos[i].Produtos[j].Descricao);
                    sb.Replace($"[produto.medida.{i}.{j}]", pedidos[i].Produtos[j].Medida);
                    sb.Replace($"[produto.quantidade.{i}.{j}]", $"{pedidos[i].Produtos[j].Quantidade:G0}");
                    sb.Replace($"[produto.valor.{i}.{j}]", $"{pedidos[i].Produtos[j].Valor:G0}");
                    sb.Replace($"[produto.obs.{i}.{j}]", pedidos[i].Produtos[j].Observacao);
                    sb.Replace($"[produto.vendedor.{i}.{j}]", pedidos[i].Produtos[j].Vendedor);
                    sb.Replace($"[produto.status.{i}.{j}]", $"{pedidos[i].Produtos[j].Status}");
                    sb.Replace($"[produto.setor.{i}.{j}]", pedidos[i].Produtos[j].Setor);
                    // A product with no launch date prints empty text.
                    sb.Replace($"[produto.data.{i}.{j}]", pedidos[i].Produtos[j].DataLancamento?.ToString("dd/MM/yyyy HH:mm") ?? "");

                    // A fresh empty path matches the one LayoutSubItens started from, so the
                    // rebuilt tokens match.
                    PlotagemSubItens(pedidos[i].Produtos[j].SubItens, sb, i, j, new List<int>());
                }
            }

            sb.Replace("@colunas", colunas.ToString());

            // Whitespace-only lines left by removed tags or empty values are dropped. Every line
            // ending, whatever its form, becomes Environment.NewLine.
            string textoCompleto = sb.ToString();
            return string.Join(Environment.NewLine,
                textoCompleto.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None)
                             .Where(line => !string.IsNullOrWhiteSpace(line)));
        }

        /// <summary>
        /// Writes the subitem body for each subitem, depth first. caminhoSubitem holds the indices
        /// of the parent subitems, so the subitem at index 1 under top-level subitem 0 of order 1,
        /// product 2 gets tokens such as "[subitem.descricao.1.2.0.1]".
        /// </summary>
        private static void LayoutSubItens(List<SubItem> subItens, string templateSubItem, string pattern, StringBuilder sb, int contadorPedidos, int contadorProduto, List<int> caminhoSubitem, string finalSubitem)
        {
            if (subItens == null || subItens.Count == 0)
            {
                return;
            }
            for (int contadorSubitem = 0; contadorSubitem < subItens.Count; contadorSubitem++)
            {
                // A new list is built for each sibling, so recursion never changes the parent's
                // path or the path of another sibling.
                List<int> novoCaminho = new List<int>(caminhoSubitem) { contadorSubitem };
                string templateAux = templateSubItem;
                templateAux = Regex.Replace(templateAux, string.Format(pattern, "pedido"), $"$1.{contadorPedidos}]");
                templateAux = Regex.Replace(templateAux, string.Format(pattern, "cliente"), $"$1.{contadorPedidos}]");
                templateAux = Regex.Replace(templateAux, string.Format(pattern, "produto"), $"$1.{contadorPedidos}.{contadorProduto}]");

                string caminhoString = string.Join(".", novoCaminho);
                templateAux = Regex.Replace(templateAux, string.Format(pattern, "subitem"),
                    $"$1.{contadorPedidos}.{contadorProduto}.{caminhoString}]");
                // Only nested levels are indented, by one space per level: path 0.1 gets two
                // spaces and the top level gets none. The closing part is not indented.
                sb.Append((novoCaminho.Count > 1 ? new string(' ', novoCaminho.Count) : "") + templateAux);

                string finalAux = Regex.Replace(finalSubitem, string.Format(pattern, "pedido"), $"$1.{contadorPedidos}]");
                finalAux = Regex.Replace(finalAux, string.Format(pattern, "cliente"), $"$1.{contadorPedidos}]");
                finalAux = Regex.Replace(finalAux, string.Format(pattern, "produto"), $"$1.{contadorPedidos}.{contadorProduto}]");
                finalAux = Regex.Replace(finalAux, string.Format(pattern, "subitem"),
                    $"$1.{contadorPedidos}.{contadorProduto}.{caminhoString}]");
                // The closing part is appended before recursion, so a subitem's children print
                // after its closing text.
                sb.Append(finalAux);
                // Processa subitens recursivamente
                if (subItens[contadorSubitem].SubItens != null && subItens[contadorSubitem].SubItens.Count > 0)
                {
                    LayoutSubItens(subItens[contadorSubitem].SubItens, templateSubItem, pattern, sb, contadorPedidos, contadorProduto, novoCaminho, finalSubitem);
                }
            }
        }

        /// <summary>
        /// Fills the subitem tokens that LayoutSubItens wrote. It must walk the tree in the same
        /// way and build paths the same way, or the tokens will not match.
        /// </summary>
        private static void PlotagemSubItens(List<SubItem> subItens, StringBuilder sb, int contadorPedido, int contadorProduto, List<int> caminhoSubitem)
        {
            if (subItens == null || subItens.Count == 0)
            {
                return;
            }

            for (int contadorSubitem = 0; contadorSubitem < subItens.Count; contadorSubitem++)
            {
                List<int> novoCaminho = new List<int>(caminhoSubitem) { contadorSubitem };
                string caminhoString = string.Join(".", novoCaminho);
                sb.Replace($"[subitem.codigo.{contadorPedido}.{contadorProduto}.{caminhoString}]", subItens[contadorSubitem].Codigo);
                sb.Replace($"[subitem.descricao.{contadorPedido}.{contadorProduto}.{caminhoString}]", subItens[contadorSubitem].Descricao);
                sb.Replace($"[subitem.medida.{contadorPedido}.{contadorProduto}.{caminhoString}]", subItens[contadorSubitem].Medida);
                sb.Replace($"[subitem.quantidade.{contadorPedido}.{contadorProduto}.{caminhoString}]", $"{subItens[contadorSubitem].Quantidade:G0}");
                sb.Replace($"[subitem.valor.{contadorPedido}.{contadorProduto}.{caminhoString}]", $"{subItens[contadorSubitem].Valor:G0}");
                sb.Replace($"[subitem.obs.{contadorPedido}.{contadorProduto}.{caminhoString}]", subItens[contadorSubitem].Observacao);

                // Se houver subitens, processa recursivamente
                if (subItens[contadorSubitem].SubItens != null && subItens[contadorSubitem].SubItens.Count > 0)
                {
                    PlotagemSubItens(subItens[contadorSubitem].SubItens, sb, contadorPedido, contadorProduto, novoCaminho);
                }
            }
        }

        /// <summary>
        /// The first &lt;tag&gt; is paired with the first &lt;/tag&gt; after it, ignoring case and
        /// across lines. The split point is the end of the last closing tag of any name inside the
        /// content. Content with no inner closing tag is all body and has no closing part. A
        /// missing tag gives two empty strings.
        /// </summary>
        private static (string conteudo, string final) ExtrairConteudoEFinalEntreTags(string texto, string tag)
        {
            // Regex para capturar o conteúdo da tag <tag> até a primeira tag </tag> encontrada
            Match match = Regex.Match(texto, $"<{tag}>(.*?)</{tag}>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            if (!match.Success)
                return (string.Empty, string.Empty);

            string conteudoTotal = match.Groups[1].Value;

            // Captura todos os fechamentos de tag no conteúdo
            MatchCollection fechamentos = Regex.Matches(conteudoTotal, @"</[a-z]+>", RegexOptions.IgnoreCase);
            if (fechamentos.Count == 0)
                return (conteudoTotal, string.Empty);

            // Encontra o último fechamento de tag
            Match ultimoFechamento = fechamentos[fechamentos.Count - 1];
            int posicaoFinal = ultimoFechamento.Index + ultimoFechamento.Length;

            // Divide o conteúdo entre o principal e o final do document
            string conteudoDocument = conteudoTotal.Substring(0, posicaoFinal);
            string conteudoFinalDocument = conteudoTotal.Substring(posicaoFinal);

            return (conteudoDocument, conteudoFinalDocument);
        }

        /// <summary>
        /// Same match as above but with no split. This is used for the footer, which is appended
        /// only once.
        /// </summary>
        private static string ExtrairConteudoEntreTags(string texto, string tag)
        {
            Match match = Regex.Match(texto, $"<{tag}>(.*?)</{tag}>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            if (!match.Success)
                return string.Empty;

            return match.Groups[1].Value;
        }
        /// <summary>
        /// Only checks that both an opening and a closing tag are present. Counts and order are not
        /// compared, so "&lt;/x&gt;&lt;x&gt;" passes.
        /// </summary>
        public static void ValidarTags(string texto, string tag)
        {
            bool temOpen = Regex.IsMatch(texto, $"<{tag}>", RegexOptions.IgnoreCase);
            bool temClose = Regex.IsMatch(texto, $"</{tag}>", RegexOptions.IgnoreCase);

            if (temOpen && !temClose)
                throw new ArgumentException($"Tag <{tag}> aberta mas não fechada.");

            if (!temOpen && temClose)
                throw new ArgumentException($"Tag </{tag}> fechada mas sem abertura.");
        }

    }
}
