/*
 * Holds a stored movement: operator, terminal and status fields, the fiscal body InfMov, and the
 * result of each transmission exchange. Serializar builds the NFe string from InfMov. It copies
 * and numbers the items to send, trims strings and checks enums through TrimObjectProperties,
 * serializes with XmlSerializer, then renames and wraps the root by text replacement. Deserealize
 * undoes the renaming to read a DadosMovimento back. Serializar edits InfMov in place, so each
 * call rebuilds DetTransmissao.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using Callebex.Shared.Base;
using Callebex.Shared.Model.Entity.Models;
using Callebex.Shared.Model.Entity.Mov.Det;
using Callebex.Shared.Model.Entity.Mov.Enum;
using Callebex.Shared.Model.Entity.Mov.Mov;
using Callebex.Tools.Core;
using Callebex.Tools.Core.CallebexException;

namespace Callebex.Shared.Model.Entity.Mov;

[BsonIgnoreExtraElements]
public class Movimentacao : DefaultEntityEmpresaModel
{
    public Guid? SessaoId { get; set; }
    public Guid OperadorId { get; set; }
    public string OperadorNome { get; set; }
    public string TerminalChave { get; set; }
    public int TerminalNumero { get; set; }
    public Guid TerminalId { get; set; }
    public DateTime DhCompetencia { get; set; }
    public string Origem { get; set; }
    public bool IndVenda { get; set; }
    public bool IndFinanceiro { get; set; }
    public bool IndEstoque { get; set; }
    public TipoStatusMovEnum Status { get; set; }
    public TipoStatusMovEnum StatusFiscal { get; set; }
    public TipoPendenciaFiscalEnum? TipoPendenciaFiscal { get; set; }
    public Guid? DestinatarioId { get; set; }
    public Guid? PessoaTransportadoraId { get; set; }
    public Guid RegimeTributarioId { get; set; }
    public Guid? DepositoId { get; set; }
    public string MotivoCancelamento { get; set; }
    public Guid? SessaoCancelamentoId { get; set; }
    public DateTime? DhCancelamento { get; set; }
    public bool ForcarContingencia { get; set; }
    public Guid? InventarioId { get; set; }
    public IndOperacaoEnum? IndOperacao { get; set; }
    public OrigemEmissaoEnum? OrigemEmissao { get; set; }
    public DateTime? DhRecebimento { get; set; }
    public bool DocumentoNaNota { get; set; }

    [XmlElement("infNFe")]
    public DadosMovimento InfMov { get; set; }

    public TipoStatusTransmissaoEnum StatusTransmissao { get; set; }
    public object Eventos { get; set; }
    public string RetornoXml { get; set; }
    public DadosTransmissao Autorizacao { get; set; }
    public DadosTransmissao Cancelamento { get; set; }
    public DadosTransmissao Inutilizacao { get; set; }
    public DadosTransmissao Denegacao { get; set; }
    public DadosTransmissao UltimoRetornoFiscal { get; set; }
    public List<LogComunicacao> LogComunicacao { get; set; }
    public string UrlQRCode { get; set; }
    public string UrlConsultaChave { get; set; }
    public List<Audit> Audits { get; set; }

    /// <summary>
    /// Needs InfMov, its DetCompleto and Ide, and each kept item's prod to be non-null, or the
    /// steps below throw.
    /// </summary>
    public string Serializar()
    {
        try
        {
            // Keeps items that are not Cancelado and have IndFin set, then round-trips them
            // through JSON. The edits below therefore land on new objects, and DetCompleto stays
            // unchanged.
            var jsonDet = JsonConvert.SerializeObject(InfMov.DetCompleto.Where(x => !x.Cancelado &&
                                                                                    x.IndFin)
                .ToList());
            InfMov.DetTransmissao = JsonConvert.DeserializeObject<List<Detalhe>>(jsonDet);

            // Numbering follows the filter, so dropped items leave no gaps. Of five items with the
            // second cancelled, the other four get nItem 1 to 4. If the third of those has a blank
            // cProd while Ide.NNF is 120, its cProd becomes 120-3.
            for (var i = 1; i <= InfMov.DetTransmissao.Count; i++)
            {
                InfMov.DetTransmissao[i - 1].nItem = i;
                if (InfMov.DetTransmissao[i - 1].prod.cProd.IsNullOrWhiteSpace())
                    InfMov.DetTransmissao[i - 1].prod.cProd = $"{InfMov.Ide.NNF}-{i}";

                // For NFCe, Med and rastro are cleared on the copies only.
                if (InfMov.Ide.Mod == ModEnum.NFCe)
                {
                    InfMov.DetTransmissao[i - 1].prod.Med = null;
                    InfMov.DetTransmissao[i - 1].prod.rastro = null;
                }
            }

            // Walks all of InfMov, DetCompleto and ReceitasMedicas included, so stored strings are
            // trimmed too, and an undefined enum value anywhere aborts before any XML is written.
            TrimObjectProperties(InfMov);

            // Utf8StringWriter makes the declaration read encoding="utf-8", the exact text removed
            // below. A plain StringWriter would declare utf-16, and that declaration would survive
            // inside the output.
            using var stringWriter = new Utf8StringWriter();
            using var writer = XmlWriter.Create(stringWriter);

            new XmlSerializer(typeof(DadosMovimento)).Serialize(writer, InfMov);
            // Every occurrence of the text DadosMovimento becomes infNFe, which renames the root's
            // opening and closing tags.
            var xmlString = stringWriter.ToString()
                .Replace("DadosMovimento", "infNFe")
                .Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");

            // Adds the NFe wrapper under an uppercase UTF-8 declaration and runs the whole string
            // through RemoveAcentos.
            return ("<?xml version=\"1.0\" encoding=\"UTF-8\"?><NFe>" + xmlString + "</NFe>").RemoveAcentos();
        }
        catch (Exception e)
        {
            throw;
        }
    }

    /// <summary>
    /// Reads the first infNFe element, the root or inside NFe as Serializar writes it, in no
    /// namespace or in that of an authorized NFe. Every occurrence of infNFe is renamed, so closing
    /// tags match the DadosMovimento root. Null input throws.
    /// </summary>
    public static DadosMovimento Deserealize(string xml)
    {
        using (var reader =
               XmlReader.Create(new StringReader(xml.Replace("infNFe", "DadosMovimento")
                   .Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", ""))))
        {
            reader.ReadToFollowing("DadosMovimento");
            var serializer = new XmlSerializer(typeof(DadosMovimento), reader.NamespaceURI);
            return serializer.Deserialize(reader) as DadosMovimento;
        }
    }

    /// <summary>
    /// Visits public read-write properties by reflection, so getter-only ones like
    /// detPag.cardSpecified are skipped. Strings are trimmed in place. An enum value must be a
    /// defined member, nullable ones included because a boxed nullable reports its enum type. For
    /// example, a PagEnum holding a number with no named member throws CallebexBadRequestException
    /// naming the value and the types.
    /// </summary>
    public static void TrimObjectProperties(object obj)
    {
        if (obj == null)
            return;

        var properties = obj.GetType().GetProperties();

        foreach (var property in properties)
        {
            if (property.CanRead && property.CanWrite)
            {
                var value = property.GetValue(obj);

                if (value != null)
                {
                    var valueType = value.GetType();

                    if (valueType == typeof(string))
                    {
                        property.SetValue(obj, ((string)value).Trim());
                    }
                    else if (valueType.IsEnum && !valueType.IsEnumDefined(value))
                    {
                        throw new CallebexBadRequestException($"O valor '{value}' não é válido para o tipo {valueType.Name}"
                                                              + (property.DeclaringType != null
                                                                  ? " - " + property.DeclaringType.Name
                                                                  : ""));
                    }
                    else if (typeof(System.Collections.IEnumerable).IsAssignableFrom(valueType))
                    {
                        // Tratamento de listas (IEnumerable)
                        if (valueType.IsGenericType)
                        {
                            var genericType = valueType.GetGenericArguments().FirstOrDefault();
                            if (genericType != null && !genericType.IsPrimitive && !genericType.IsValueType)
                            {
                                foreach (var item in ((System.Collections.IEnumerable)value).Cast<object>()
                                             .ToList())
                                    TrimObjectProperties(item); // Recursivamente tratar itens da lista
                            }
                        }
                    }
                    else if (!valueType.IsPrimitive && !valueType.IsValueType)
                    {
                        TrimObjectProperties(value); // Recursivamente tratar objetos complexos
                    }
                }
            }
        }
    }

    /// <summary>
    /// Reports UTF-8 as its encoding, which XmlWriter copies into the declaration it writes.
    /// </summary>
    public class Utf8StringWriter : StringWriter
    {
        public override System.Text.Encoding Encoding => System.Text.Encoding.UTF8;
    }
}
