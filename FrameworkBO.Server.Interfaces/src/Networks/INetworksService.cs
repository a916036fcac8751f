/*
 * Declares reading, replacing and clearing network relations. The read and update calls take a
 * string id ahead of the ObjectContext plus a Guid, and DeleteAllNetworksRelations takes only the
 * context.
 */
using AppService.Frameworks.Validation;
using Neo.Core;
using System;
using System.Collections.Generic;

namespace FrameworkBO.Server.Interfaces.Networks
{
	public interface INetworksService
	{
		CommandResult<IEnumerable<Guid>> GetNetworksRelationsList(string id, ObjectContext objectContext, Guid itemPk);
		CommandResult DeleteAllNetworksRelations(ObjectContext objectContext);
		CommandResult UpdateNetworksRelations(string id, ObjectContext objectContext, Guid targetId, IEnumerable<Guid> selectedIds);
	}
}
