using AppService.Core.Models.FindControl;
using AppService.Core.Models.Security;
using AppService.Core.Repositories.FindControl;
using AppService.WebApi.CustomAttributes;
using Newtonsoft.Json.Linq;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FindControl
{
    /// <summary>
    /// Controller to handle any Find Control component request.
    /// </summary>
    [TokenType(AllowedTokens = TokenType.Frw | TokenType.Dralano | TokenType.Bo)]
    [RoutePrefix("api/v1/findcontrol/id/{Id}")]
    public class FindControlController : DralanoControllerBase
    {
        private readonly IFindControlRepository _findControlRepository;

        /// <summary>
        /// Initializes a new instance of the <see cref="FindControlController"/> class.
        /// </summary>
        /// <param name="findControlRepository">The repository for this Find Control component.</param>
        public FindControlController(IFindControlRepository findControlRepository)
        {
            _findControlRepository = findControlRepository;
        }

        /// <summary>
        /// Export all data servicing as query string
        /// </summary>
        /// <param name="Id">The id of master file.</param>
        /// <param name="exportAllDto">Export all data parameters</param>
        /// <returns>API link</returns>
        [Route("exportall")]
        [HttpGet]
        public IHttpActionResult ExportAll(string Id, [FromUri] FindControlExportAllRequestDto exportAllDto)
        {
            return HandleWithValidationActionResult(() => _findControlRepository.ExportAll(Id, exportAllDto));
        }

        /// <summary>
        /// Export items servicing in POST
        /// </summary>
        /// <param name="Id">The id of master file.</param>
        /// <param name="exportItemsDto">export selected items</param>
        /// <returns>API link</returns>
        [Route("exportitems")]
        [HttpPost]
        public IHttpActionResult ExportItems(string Id, [FromBody] FindControlExportItemsRequestDto exportItemsDto)
        {
            return HandleWithValidationActionResult(() => _findControlRepository.ExportItems(Id, exportItemsDto));
        }

        /// <summary>
        /// Import items servicing in POST
        /// </summary>
        /// <param name="Id">The id of master file.</param>
        /// <param name="importItemsDto">import items</param>
        /// <returns>API link</returns>
        [Route("importitems")]
        [HttpPost]
        public IHttpActionResult ImportItems(string Id, [FromBody] FindControlImportItemsRequestDto importItemsDto)
        {
            return HandleWithValidationActionResult(() => _findControlRepository.ImportItems(Id, importItemsDto));
        }

        /// <summary>
        /// Returns the UI initialization information used to configure the find control for the given
        /// Id.<BR />
        /// </summary>
        /// <param name="Id">The id of find control.</param>
        /// <returns>InitializeUIBehaviorDto data object.</returns>
        [Route("initialize")]
        [HttpGet]

        public IHttpActionResult GetInitializeUIBehavior(string Id)
        {
            return HandleWithValidationActionResult(() => _findControlRepository.GetInitializeUIBehavior(Id, false));
        }

        /// <summary>
        /// Main search functionality.
        /// </summary>
        /// <param name="Id">The id of the find control.</param>
        /// <param name="searchDto">The search criteria.</param>
        /// <returns>A result dto object containing the requested information.</returns>
        [Route("search")]
        [HttpPost]
        public IHttpActionResult Search(string Id, [FromBody]FindControlSearchDto searchDto)
        {
            return HandleWithValidationActionResult(() => _findControlRepository.Search(Id, searchDto));
        }

        /// <summary>
        /// Returns a result dto containing the MFU (most frequently used items) set of data.
        /// </summary>
        /// <param name="Id">The id of the find control.</param>
        /// <param name="maxRows">The maximum number items to be returned.</param>
        /// <param name="searchDto">The key affecting this result set is the UserAssociation.(usually UserId)</param>
        /// <returns>A result dto object containing the requested information.</returns>
        [Route("mfulist")]
        [HttpPost]
        public IHttpActionResult GetMFUList(string Id, int maxRows, [FromBody] FindControlSearchDto searchDto)
        {
            return HandleWithValidationActionResult(() => _findControlRepository.GetMFUList(Id, maxRows, searchDto));
        }

        /// <summary>
        /// Returns a result dto containing the MRU (most recently used items) set of data.
        /// </summary>
        /// <param name="Id">The id of the find control.</param>
        /// <param name="maxRows">The maximum number items to be returned.</param>
        /// <param name="searchDto">The key affecting this result set is the UserAssociation.(usually UserId)</param>
        /// <returns>A result dto object containing the requested information.</returns>
        [Route("mrulist")]
        [HttpPost]
        public IHttpActionResult GetMRUList(string Id, int maxRows, [FromBody] FindControlSearchDto searchDto)
        {
            return HandleWithValidationActionResult(() => _findControlRepository.GetMRUList(Id, maxRows, searchDto));
        }

        /// <summary>
        /// Inserts new or updates existing most frequently and most recently used items list.
        /// </summary>
        /// <param name="Id">The id of the find control.</param>
        /// <param name="uids">Guid list of items to be updated as MFU or MRU</param>
        /// <returns>The boolean representing if anything was updated in the database.</returns>
        [Route("updatemfumru")]
        [HttpPost]
        public IHttpActionResult Update_MFU_MRU_List(string Id, [FromBody] Guid[] uids)
        {
            return HandleWithValidationActionResult(() => _findControlRepository.Update_MFU_MRU_List(Id, uids));
        }

        /// <summary>
        /// Return all items that match the selected id list according to the associated find control
        /// component.<BR />
        /// </summary>
        /// <param name="Id">The id of the find control.</param>
        /// <param name="selectedIds">List of selected item ids. These items should be returned in the data set.</param>
        /// <returns>Result list containing items matching the provided selected ids.</returns>
        [Route("selecteditems")]
        [HttpPost]
        public IHttpActionResult GetSelectedItems(string Id, [FromBody] Guid[] selectedIds)
        {
            return HandleWithValidationActionResult(() => _findControlRepository.GetSelectedItems(Id, selectedIds));
        }

        /// <summary>
        /// Invokes the DeleteItem method of the component.
        /// </summary>
        /// <param name="Id">The id of the find control.</param>
        /// <param name="itemId">Guid of the item to delete.</param>
        /// <returns>FindControlDeleteItemResultDto dto with new data collection</returns>
        [Route("delete/{itemId}")]
        [HttpDelete]
        public IHttpActionResult Delete(string Id, Guid itemId)
        {
            return HandleWithValidationActionResult(() => _findControlRepository.DeleteItem(Id, itemId));
        }

        /// <summary>
        /// Checks if the specified item can be deleted or not. It calls CanDeleteItem method of the
        /// component.
        /// </summary>
        /// <param name="Id">The id of the find control.</param>
        /// <param name="itemId">Guid of the item to delete.</param>
        /// <returns>Dto containing rule violation info and collection of new data</returns>
        [Route("can-delete/{itemId}")]
        [HttpDelete]
        public IHttpActionResult CanDelete(string Id, Guid itemId)
        {
            return HandleWithValidationActionResult(() => _findControlRepository.CanDeleteItem(Id, itemId));
        }

        /// <summary>
        /// Loads specific item information.
        /// </summary>
        /// <param name="Id">The id of the find control.</param>
        /// <param name="itemPk">Guid of the item</param>
        /// <returns>Populated item as JObject (dynamic data type)</returns>
        [Route("item/{itemPk}")]
        [HttpGet]
        public IHttpActionResult GetItem(string Id, Guid itemPk)
        {
            return HandleWithValidationActionResult(() => _findControlRepository.GetItem(Id, itemPk));
        }

        /// <summary>
        /// Persists an existing item.
        /// </summary>
        /// <param name="Id">The id of the find control.</param>
        /// <param name="itemPk">Guid of the item</param>
        /// <param name="itemDto">Data object representing the dto.</param>
        /// <returns>Persisted item as JObject (dynamic data type)</returns>
        [Route("item/{itemPk}")]
        [HttpPut]
        public IHttpActionResult UpdateItem(string Id, Guid itemPk, JObject itemDto)
        {
            return HandleWithValidationActionResult(() => _findControlRepository.UpdateItem(Id, itemPk, itemDto));
        }

        /// <summary>
        /// Creates a new item in the main data collection.
        /// </summary>
        /// <param name="Id">The id of the find control.</param>
        /// <param name="itemDto">Data object representing the dto.</param>
        /// <returns>Persisted item as JObject (dynamic data type)</returns>
        [Route("item")]
        [HttpPut]
        public IHttpActionResult CreateItem(string Id, JObject itemDto)
        {
            return HandleWithValidationActionResult(() => _findControlRepository.CreateItem(Id, itemDto));
        }

        /// <summary>
        /// Merges the specified item..
        /// </summary>
        /// <param name="Id">The id of the find control.</param>
        /// <param name="itemId">Guid of the item to merge.</param>
        /// <param name="newId">The new Id of all the item in the database</param>
        /// <returns>FindControlDeleteItemResultDto dto with new data collection</returns>
        [Route("merge/{itemId}")]
        [HttpDelete]
        public IHttpActionResult MergeItem(string Id, Guid itemId, Guid newId)
        {
            return HandleWithValidationActionResult(() => _findControlRepository.MergeItem(Id, itemId, newId));
        }

        /// <summary>
        /// Save column config of current loggin.
        /// </summary>
        /// <param name="id">The id of the find control.</param>
        /// <param name="userColumnsConfigDto">The user columns configuration.</param>
        /// <returns>InitializeUIBehaviorDto data object.</returns>
        [Route("update-user-columns-config")]
        [HttpPost]
        public IHttpActionResult UpdateUserColumnsConfig(string id, [FromBody]FindControlUserColumnsConfigDto userColumnsConfigDto)
        {
            return HandleWithValidationActionResult(() => _findControlRepository.UpdateUserColumnsConfig(id, userColumnsConfigDto));
        }
    }
}
