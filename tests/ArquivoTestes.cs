/*
 * xUnit tests for Arquivo. One checks that per-language attachments are appended in call order,
 * can be removed by instance, and reject a null language. The other checks that
 * IdentificadorIntegracao and Versao start as empty strings and change through their setter
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using Xunit;

namespace br.ixvanor.produto.cms.dominio.Testes
{
    public class ArquivoTestes
    {
        /// <summary>
        /// Shared factory: an Arquivo with Idioma 1, Fabrica categories and author, and an empty
        /// gap list.
        /// </summary>
        private static Arquivo NovoArquivo()
        {
            return new Arquivo("Título", "Descrição", Fabrica.Idioma(1), default(GrupoConteudo), Fabrica.Categorias(),
                new List<IGap>(), Fabrica.Autor(), default(PublicacaoStatus), Visibilidade.Publico, DateTime.Today, 0, 0);
        }

        [Fact]
        public void AnexosPorIdiomaEntramESaem()
        {
            var arquivo = NovoArquivo();

            var portugues = arquivo.AdicionarAnexo(Fabrica.Idioma(1));
            var ingles = arquivo.AdicionarAnexo(Fabrica.Idioma(2));
            // Assert.Equal compares sequences element by element, so the attachments must keep
            // insertion order.
            Assert.Equal(new[] { 1, 2 }, arquivo.Anexos.Cast<ArquivoAnexado>().Select(x => x.Idioma.Id));

            arquivo.RemoverAnexo(portugues);
            // Assert.Same proves that removal leaves the exact instance AdicionarAnexo returned
            // for the other language.
            Assert.Same(ingles, arquivo.Anexos.Single());
            // A null language is refused with ArgumentNullException rather than stored.
            Assert.Throws<ArgumentNullException>(() => arquivo.AdicionarAnexo(null));
        }

        [Fact]
        public void IntegracaoEVersaoComecamVaziasEMudamPelosMetodos()
        {
            var arquivo = NovoArquivo();
            Assert.Equal(string.Empty, arquivo.IdentificadorIntegracao);
            Assert.Equal(string.Empty, arquivo.Versao);

            arquivo.AlterarIdentificadorIntegracao("ERP-42");
            arquivo.AlterarVersao("2.0");

            Assert.Equal("ERP-42", arquivo.IdentificadorIntegracao);
            Assert.Equal("2.0", arquivo.Versao);
        }
    }
}
