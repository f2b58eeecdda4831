/*
 * Models a content item: its translations per language, categories, gaps, tags, indicators,
 * columnists, origins, audience restrictions, publication data and on/off flags. The public
 * constructors first chain to the protected one, which creates every collection and a new
 * Identificador. They then pass most initial values through the same Alterar and Adicionar methods
 * used later, so creation is validated in the same way. Collections are exposed as IEnumerable and
 * changed only through the private ICollection fields. JaEstaVisivelPara combines DataPublicacao,
 * Visibilidade and RestritoPara to decide whether audiences may see the item.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.Excecoes;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using br.ixvanor.produto.cms.dominio.Excecoes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    /// <summary>
    /// Every member is virtual, so a subclass can override any property or method.
    /// </summary>
    public class ConteudoBase : EntidadeMoedaCustoGanhoBase, IConteudoBase
    {
        public virtual Identificador Identificador { get; protected set; }
        public virtual TipoConteudo Tipo { get; protected set; }
        public virtual GrupoConteudo Grupo { get; protected set; }
        public virtual IUsuario Criador { get; protected set; }
        public virtual IImagemIlustrativa ImagemIlustrativa { get; protected set; }
        public virtual PublicacaoStatus Status { get; protected set; }
        public virtual Visibilidade Visibilidade { get; protected set; }
        public virtual DateTime DataPublicacao { get; protected set; }
        /// <summary>
        /// Unlike most properties, CargaHoraria and the two AtualizarStatusAIniciar flags have
        /// public setters, so they can be changed without the methods below.
        /// </summary>
        public virtual string CargaHoraria { get; set; }
        public virtual Boolean AtualizarStatusAIniciarTodosUsuarios { get; set; }
        public virtual Boolean AtualizarStatusAIniciarSomenteNovos { get; set; }
        public virtual Boolean CompartilharFacebook { get; protected set; }
        public virtual Boolean DisponibilizarNoPDI { get; protected set; }
        public virtual Boolean RegistrarPresenca { get; protected set; }
        public virtual string Versao { get; protected set; }
        public virtual string IdentificadorIntegracao { get; protected set; }
        public virtual DateTime? DataCadastro { get; protected set; }
        public virtual IEnumerable<IConteudoBaseTraducao> Traducoes
        {
            get { return _traducoes; }
            // This cast and the matching ones in the other collection setters throw
            // InvalidCastException when the assigned sequence does not implement ICollection of
            // that item type.
            protected set { _traducoes = (ICollection<IConteudoBaseTraducao>)value; }
        }


        public virtual IEnumerable<ICategoriaUnica> CategoriasUnicas
        {
            get { return _categoriasUnicas; }
            // AlterarCategoriasUnicas assigns a List here, which passes the cast.
            protected set { _categoriasUnicas = (ICollection<ICategoriaUnica>)value; }
        }



        public virtual IEnumerable<ITag> Tags
        {
            get { return _tags; }
            protected set { _tags = (ICollection<ITag>)value; }
        }



        public virtual IEnumerable<IIndicador> Indicadores
        {
            get { return _indicadores; }
            protected set { _indicadores = (ICollection<IIndicador>)value; }
        }



        public virtual IEnumerable<IColunista> Colunistas
        {
            get { return _colunistas; }
            protected set { _colunistas = (ICollection<IColunista>)value; }
        }



        public virtual IEnumerable<IPublicoAlvo> RestritoPara
        {
            get { return _restritoPara; }
            protected set { _restritoPara = (ICollection<IPublicoAlvo>)value; }
        }
        public virtual IEnumerable<IConteudoOrigem> Origens
        {
            get { return _origens; }
            protected set { _origens = (ICollection<IConteudoOrigem>)value; }
        }
        public virtual IEnumerable<IGap> Gaps
        {
            get { return _gaps; }
            protected set { _gaps = (ICollection<IGap>)value; }
        }


        /// <summary>
        /// The getters return these fields themselves, so an enumeration of a public collection
        /// property reflects later additions and removals.
        /// </summary>
        private ICollection<IConteudoBaseTraducao> _traducoes;
        private ICollection<ITag> _tags;
        private ICollection<IPublicoAlvo> _restritoPara;
        private ICollection<ICategoriaUnica> _categoriasUnicas;
        private ICollection<IIndicador> _indicadores;
        private ICollection<IColunista> _colunistas;
        private ICollection<IConteudoOrigem> _origens;
        private ICollection<IGap> _gaps;


        /// <summary>
        /// Creating all eight lists here lets the public constructors call the Alterar methods,
        /// which add to or read these fields, without null checks. DataCadastro is not set on this
        /// path and stays null.
        /// </summary>
        protected ConteudoBase()
        {
            _tags = new List<ITag>();
            _traducoes = new List<IConteudoBaseTraducao>();
            _restritoPara = new List<IPublicoAlvo>();
            _indicadores = new List<IIndicador>();
            _colunistas = new List<IColunista>();
            Identificador = Identificador.Novo();
            _origens = new List<IConteudoOrigem>();
            _gaps = new List<IGap>();
            _categoriasUnicas = new List<ICategoriaUnica>();
        }

        /// <summary>
        /// Tipo and DataCadastro (local time) are assigned directly; the rest goes through
        /// validating methods. A null criador, blank titulo, empty category list or null gaps list
        /// throws and aborts construction.
        /// </summary>
        public ConteudoBase(string titulo, string descricao, IIdioma idioma, GrupoConteudo grupo, IEnumerable<ICategoriaUnica> categoriasUnicas, List<IGap> gaps, IUsuario criador,
           PublicacaoStatus status, Visibilidade visibilidade, DateTime dataDePublicacao, TipoConteudo tipo)
            : this()
        {
            this.Tipo = tipo;
            this.DataCadastro = DateTime.Now;
            AlterarGrupo(grupo);
            AlterarCriador(criador);
            AdicionarOuAlterarTraducao(titulo, descricao, idioma);
            AlterarCategoriasUnicas(categoriasUnicas);
            AlterarGaps(gaps);
            AlterarStatus(status);
            AlterarVisibilidade(visibilidade);
            AlterarDataPublicacao(dataDePublicacao);
        }

        /// <summary>
        /// Same sequence as the constructor above; the only difference is that chamada is passed to
        /// the translation overload that accepts it.
        /// </summary>
        public ConteudoBase(string titulo, string descricao, string chamada, IIdioma idioma, GrupoConteudo grupo, IEnumerable<ICategoriaUnica> categoriasUnicas, List<IGap> gaps, IUsuario criador,
           PublicacaoStatus status, Visibilidade visibilidade, DateTime dataDePublicacao, TipoConteudo tipo)
            : this()
        {
            this.Tipo = tipo;
            this.DataCadastro = DateTime.Now;
            AlterarGrupo(grupo);
            AlterarCriador(criador);
            AdicionarOuAlterarTraducao(titulo, descricao, chamada, idioma);
            AlterarCategoriasUnicas(categoriasUnicas);
            AlterarGaps(gaps);
            AlterarStatus(status);
            AlterarVisibilidade(visibilidade);
            AlterarDataPublicacao(dataDePublicacao);
        }

        /// <summary>
        /// The user must already have a positive Id; a user with Id 0 raises
        /// UsuarioInvalidoException.
        /// </summary>
        public virtual void AlterarCriador(IUsuario criador)
        {
            if (criador == null) throw new ArgumentNullException("criador");
            if (criador.Id <= 0) throw new UsuarioInvalidoException();

            this.Criador = criador;
        }

        /// <summary>
        /// Translations are keyed by Idioma.Id, so there is at most one per language id. Calling
        /// this twice with idioma Id 2 creates the translation the first time and only overwrites
        /// its title and description the second time.
        /// </summary>
        public virtual void AdicionarOuAlterarTraducao(string titulo, string descricao, IIdioma idioma)
        {
            if (String.IsNullOrWhiteSpace(titulo)) throw new ArgumentNullException("titulo");
            if (String.IsNullOrWhiteSpace(descricao)) throw new ArgumentNullException("descricao");
            if (idioma == null) throw new ArgumentNullException("idioma");
            if (idioma.Id <= 0) throw new IdiomaInvalidoException();

            var traducaoAAlterar = _traducoes.FirstOrDefault(x => x.Idioma.Id == idioma.Id);
            if (traducaoAAlterar == null)
            {
                traducaoAAlterar = new ConteudoBaseTraducao(titulo, descricao, idioma);
                _traducoes.Add(traducaoAAlterar);
            }
            else
            {
                traducaoAAlterar.AlterarTitulo(titulo);
                traducaoAAlterar.AlterarDescricao(descricao);
            }
        }


        /// <summary>
        /// Same matching rule as the overload above. On update, a blank chamada keeps the current
        /// one, as AlterarChamada refuses blank text.
        /// </summary>
        public virtual void AdicionarOuAlterarTraducao(string titulo, string descricao, string chamada, IIdioma idioma)
        {
            if (String.IsNullOrWhiteSpace(titulo)) throw new ArgumentNullException("titulo");
            if (String.IsNullOrWhiteSpace(descricao)) throw new ArgumentNullException("descricao");
            if (idioma == null) throw new ArgumentNullException("idioma");
            if (idioma.Id <= 0) throw new IdiomaInvalidoException();

            var traducaoAAlterar = _traducoes.FirstOrDefault(x => x.Idioma.Id == idioma.Id);
            if (traducaoAAlterar == null)
            {
                traducaoAAlterar = new ConteudoBaseTraducao(titulo, descricao, chamada, idioma);
                _traducoes.Add(traducaoAAlterar);
            }
            else
            {
                traducaoAAlterar.AlterarTitulo(titulo);
                traducaoAAlterar.AlterarDescricao(descricao);
                if (!String.IsNullOrWhiteSpace(chamada))
                    traducaoAAlterar.AlterarChamada(chamada);
            }
        }


        /// <summary>
        /// Unlike AlterarCriador, nothing here checks the value.
        /// </summary>
        public virtual void AlterarGrupo(GrupoConteudo grupo)
        {
            this.Grupo = grupo;
        }

        /// <summary>
        /// Any string, including null or blank, is stored as given.
        /// </summary>
        public virtual void AlterarIdentificadorIntegracao(string identificadorIntegracao)
        {
            this.IdentificadorIntegracao = identificadorIntegracao;
        }

        public virtual void AlterarVersao(string versao)
        {
            this.Versao = versao;
        }

        /// <summary>
        /// The incoming sequence is copied with ToList, so later changes to the caller's sequence
        /// do not affect this entity. Null throws ArgumentNullException named "categoria", and an
        /// empty sequence throws CategoriaInvalidaException.
        /// </summary>
        public virtual void AlterarCategoriasUnicas(IEnumerable<ICategoriaUnica> categoriasUnicas)
        {
            if (categoriasUnicas == null) throw new ArgumentNullException("categoria");
            if (!categoriasUnicas.Any()) throw new CategoriaInvalidaException();

            CategoriasUnicas = categoriasUnicas.ToList();
        }

        /// <summary>
        /// The gap is created from the name alone, with no duplicate check. Two calls with the same
        /// name add two gaps.
        /// </summary>
        public virtual IGap AdicionarGap(string nome)
        {
            if (string.IsNullOrWhiteSpace(nome)) throw new ArgumentNullException("nome");
            var gap = new Gap(nome);
            _gaps.Add(gap);
            return gap;
        }

        /// <summary>
        /// Contains uses the items' Equals, whereas AlterarGaps matches by Id. A gap whose Id is 0
        /// or less is refused.
        /// </summary>
        public virtual void AdicionarGap(IGap gap)
        {
            if (gap == null) throw new ArgumentNullException("gap");
            if (gap.Id <= 0) throw new GapInvalidoException();
            if (!_gaps.Contains(gap))
            {
                _gaps.Add(gap);
            }
        }

        /// <summary>
        /// Syncs by Id. With current Ids {1,2} and gaps {2,3}, gap 1 is removed, gap 3 is added,
        /// and the existing object for 2 is kept. Both queries are materialized with ToList before
        /// _gaps is changed. The add filter is therefore evaluated before any add, so two incoming
        /// gaps with the same Id that are both new are both added.
        /// </summary>
        public virtual void AlterarGaps(List<IGap> gaps)
        {
            if (gaps == null) throw new ArgumentNullException("gaps");

            foreach (var item in _gaps.Where(x => gaps.All(y => y.Id != x.Id)).ToList())
                _gaps.Remove(item);

            foreach (var item in gaps.Where(x => _gaps.All(y => y.Id != x.Id)).ToList())
                _gaps.Add(item);
        }

        /// <summary>
        /// Same Id-based sync as AlterarGaps. An empty list removes every current origin and adds
        /// nothing.
        /// </summary>
        public virtual void AlterarOrigens(List<IConteudoOrigem> origens)
        {
            if (origens == null) throw new ArgumentNullException("origens");

            foreach (var item in _origens.Where(x => origens.All(y => y.Id != x.Id)).ToList())
                _origens.Remove(item);

            if (origens.Count() > 0)
            {
                foreach (var item in origens.Where(x => _origens.All(y => y.Id != x.Id)).ToList())
                    _origens.Add(item);
            }
        }

        /// <summary>
        /// Stored as free text with no parsing or validation; ObterCargaHoraria returns it
        /// unchanged.
        /// </summary>
        public virtual void AlterarCargaHoraria(string cargaHoraria)
        {
            CargaHoraria = cargaHoraria;
        }

        public virtual string ObterCargaHoraria()
        {
            return CargaHoraria;
        }

        /// <summary>
        /// The tags are replaced entirely. The filter runs lazily, item by item, after earlier
        /// adds, so duplicates by Texto in the input keep only the first: ["a","b","a"] becomes
        /// ["a","b"]. The comparison is case-sensitive, so "A" and "a" are both kept.
        /// </summary>
        public virtual void AlterarTags(IEnumerable<Tag> tags)
        {
            if (tags == null) throw new ArgumentNullException("tags");

            _tags.Clear();
            foreach (var tag in tags.Where(tag => _tags.All(x => x.Texto != tag.Texto)))
                _tags.Add(tag);
        }

        /// <summary>
        /// Removal is by Id, as in AlterarGaps. The add query has no ToList, so each item is
        /// checked after the previous adds, and an Id repeated in the input is added only once.
        /// </summary>
        public virtual void AlterarIndicadores(IEnumerable<IIndicador> indicadores)
        {
            foreach (IIndicador item in _indicadores.Where(x => indicadores.All(y => y.Id != x.Id)).ToList())
                _indicadores.Remove(item);

            foreach (IIndicador item in indicadores.Where(x => _indicadores.All(y => y.Id != x.Id)))
                _indicadores.Add(item);
        }

        /// <summary>
        /// usuario is dereferenced without a check. The user's existing IColunista role is reused
        /// when present; otherwise a new Colunista wraps the user. The Contains check relies on the
        /// colunista's Equals.
        /// </summary>
        public virtual void AdicionarColunista(IUsuario usuario)
        {

            IColunista colunista = usuario.PapeisUsuario.OfType<IColunista>().FirstOrDefault() ?? new Colunista(usuario);
            if (_colunistas.Contains(colunista)) return;
            this._colunistas.Add(colunista);
        }

        public virtual void RemoverTodosColunistas()
        {
            this._colunistas.Clear();
        }

        public virtual void AlterarStatus(PublicacaoStatus status)
        {
            Status = status;
        }

        /// <summary>
        /// Changing visibility leaves RestritoPara untouched. ConfigurarPublicosAlvoRestritos acts
        /// only while Visibilidade is Restrito, so set Restrito before calling it.
        /// </summary>
        public virtual void AlterarVisibilidade(Visibilidade visibilidade)
        {
            Visibilidade = visibilidade;
        }

        /// <summary>
        /// Nothing is visible before the calendar day of DataPublicacao. Public content is visible
        /// to everyone unless forcarRestricao is set. With forcarRestricao set, public content
        /// returns false because only Restrito content can pass. Restricted content is visible when
        /// some given audience's Hierarquia is that of one of the restricted audiences or lies
        /// under it (for "1.2": "1.2" and "1.2.5", not "11.2").
        /// </summary>
        public virtual bool JaEstaVisivelPara(IEnumerable<IPublicoAlvo> publicosAlvo, bool forcarRestricao = false)
        {
            // Only the calendar day counts: content dated today at 18:00 passes this check at
            // 09:00 today. The comparison uses the local date from DateTime.Today.
            if (DateTime.Today < DataPublicacao.Date) return false;
            if (!forcarRestricao && Visibilidade == Visibilidade.Publico) return true;
            return
                Visibilidade == Visibilidade.Restrito &&
                RestritoPara.Any(x => publicosAlvo.Any(y => (y.Hierarquia + ".").StartsWith(x.Hierarquia + ".", StringComparison.Ordinal)));
        }

        /// <summary>
        /// The time part is stored but ignored by JaEstaVisivelPara.
        /// </summary>
        public virtual void AlterarDataPublicacao(DateTime dataPublicacao)
        {
            DataPublicacao = dataPublicacao;
        }

        /// <summary>
        /// An Id of 0 or less raises a plain Exception. Duplicates are skipped by Contains, which
        /// uses the items' Equals.
        /// </summary>
        public virtual void AdicionarRestricaoParaPublicoAlvo(IPublicoAlvo publicoAlvo)
        {
            if (publicoAlvo == null) throw new ArgumentNullException("publicoAlvo");
            if (publicoAlvo.Id <= 0) throw new Exception("Público alvo inválido");

            if (!_restritoPara.Contains(publicoAlvo))
                _restritoPara.Add(publicoAlvo);
        }

        /// <summary>
        /// Does nothing unless Visibilidade is Restrito. Otherwise it replaces the whole
        /// restriction set. Because the filter runs lazily during the adds, an audience repeated in
        /// the list is added once. Items are not checked for null or Id, unlike in
        /// AdicionarRestricaoParaPublicoAlvo.
        /// </summary>
        public virtual void ConfigurarPublicosAlvoRestritos(List<IPublicoAlvo> publicosAlvoRestritos)
        {
            if (Visibilidade != Visibilidade.Restrito)
                return;

            _restritoPara.Clear();

            foreach (IPublicoAlvo item in publicosAlvoRestritos.Where(publicoAlvo => !_restritoPara.Contains(publicoAlvo)))
                _restritoPara.Add(item);
        }

        /// <summary>
        /// Clears the restrictions whatever the current Visibilidade.
        /// </summary>
        public virtual void RemoverTodasRestricoesDePublicoAlvo()
        {
            _restritoPara.Clear();
        }

        /// <summary>
        /// New instances start with all these bool flags false, since no constructor sets them.
        /// Each Ativar or Desativar method sets its flag, and a matching Pode method, where one
        /// exists, returns it unchanged.
        /// </summary>
        public virtual void DesativarAtualizarStatusAIniciarTodosUsuarios()
        {
            AtualizarStatusAIniciarTodosUsuarios = false;
        }

        public virtual void AtivarAtualizarStatusAIniciarTodosUsuarios()
        {
            AtualizarStatusAIniciarTodosUsuarios = true;
        }

        public virtual bool PodeAtualizarStatusAIniciarTodosUsuarios()
        {
            return AtualizarStatusAIniciarTodosUsuarios == true;
        }

        public virtual void DesativarAtualizarStatusAIniciarSomenteNovos()
        {
            AtualizarStatusAIniciarSomenteNovos = false;
        }

        public virtual void AtivarAtualizarStatusAIniciarSomenteNovos()
        {
            AtualizarStatusAIniciarSomenteNovos = true;
        }

        public virtual bool PodeAtualizarStatusAIniciarSomenteNovos()
        {
            return AtualizarStatusAIniciarSomenteNovos == true;
        }

        /// <summary>
        /// RegistrarPresenca has no Pode query here; read the property instead.
        /// </summary>
        public virtual void DesativarRegistrarPresenca()
        {
            RegistrarPresenca = false;
        }

        public virtual void AtivarRegistrarPresenca()
        {
            RegistrarPresenca = true;
        }

        public virtual void DesativarPublicacaoFacebook()
        {
            CompartilharFacebook = false;
        }

        public virtual void AtivarPublicacaoFacebook()
        {
            CompartilharFacebook = true;
        }

        public virtual bool PodePublicarFacebook()
        {
            return CompartilharFacebook == true;
        }

        public virtual void DesativarDisponibilizarNoPDI()
        {
            DisponibilizarNoPDI = false;
        }

        public virtual void AtivarDisponibilizarNoPDI()
        {
            DisponibilizarNoPDI = true;
        }

        public virtual bool PodeDisponibilizarNoPDI()
        {
            return DisponibilizarNoPDI == true;
        }
    }
}
