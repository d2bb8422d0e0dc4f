/*
 * Checks that TransacaoDto.LogTrace and LogException each append one entry to LogComunicacao, in
 * call order, stamped with the transaction's Id and EcCpfCnpj. MensagemOperador ends up holding
 * the last message logged.
 */
using System;
using System.Collections.Generic;
using SolmeRia.Shared.Model.Enum;
using SolmeRia.Shared.Model.Transacao;

namespace Callebex.Tests;

public class TransacaoDtoTests
{
    [Fact]
    public void LogTraceELogExceptionAcrescentamEntradasEGuardamAUltimaMensagem()
    {
        var transacao = new TransacaoDto { Id = Guid.NewGuid(), EcCpfCnpj = "11222333000181" };
        var trace = new Dictionary<string, string> { { "etapa", "autorizar" } };

        transacao.LogTrace("enviando", trace);
        transacao.LogException("falhou", new InvalidOperationException("externo", new TimeoutException("interno")));

        Assert.Equal("falhou", transacao.MensagemOperador);
        Assert.Collection(transacao.LogComunicacao,
            t =>
            {
                Assert.Equal(TipoLogEnum.Trace, t.Tipo);
                Assert.Equal("enviando", t.Mensagem);
                // Same reference: the entry keeps the caller's trace dictionary itself.
                Assert.Same(trace, t.DadosTrace);
                Assert.Equal(transacao.Id, t.TransacaoId);
                Assert.Equal("11222333000181", t.EcCpfCnpj);
            },
            e =>
            {
                Assert.Equal(TipoLogEnum.Exception, e.Tipo);
                // The exception is flattened: its message becomes Title, its type name becomes
                // Type, and the inner exception's message goes under the InnerException extension.
                Assert.Equal("externo", e.DadosException.Title);
                Assert.Equal(nameof(InvalidOperationException), e.DadosException.Type);
                Assert.Equal("interno", e.DadosException.Extensions["InnerException"]);
                Assert.Equal(transacao.Id, e.TransacaoId);
            });
    }
}
