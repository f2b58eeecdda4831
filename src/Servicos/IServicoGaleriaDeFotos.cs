/*
 * Declares the photo gallery service. It creates and edits a gallery from one DTO, loads it for
 * editing and deletes it. It also manages the gallery's photo items, from adding and listing them
 * to removing them and looking up a photo URL by gallery id and photo name.
 */
using System.Collections.Generic;
using br.ixvanor.produto.cms.dominio.DTO;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Servicos
{
    public interface IServicoGaleriaDeFotos
    {
        IGaleriaDeFotos Cadastrar(GaleriaDeFotosCadastroDTO dados);
        IGaleriaDeFotos Editar(GaleriaDeFotosCadastroDTO dados);
        /// <summary>
        /// idIdioma is nullable, so the edit data can be requested without a language id.
        /// </summary>
        GaleriaDeFotosEdicaoDTO ObterGaleriaDeFotoParaEdicao(int id, int? idIdioma);
        void Excluir(int id);
        /// <summary>
        /// Takes a batch of item DTOs for one gallery and returns DTOs describing the registered
        /// items.
        /// </summary>
        IEnumerable<GaleriaDeFotosItemCadastradoDTO> AdicionarItens(int idGaleria, IEnumerable<GaleriaDeFotosItemDTO> fotosDto);
        GaleriaDeFotosUploadDTO ObterItens(int idGaleria);
        void ApagarItem(int idGaleriaDeFotosItem);
        string ObterUrlDaFoto(int idGaleria, string nome);
        IEnumerable<IConteudoOrigem> ObterOrigens(int id);
    }
}
