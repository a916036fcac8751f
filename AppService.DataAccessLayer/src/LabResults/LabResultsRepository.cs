/*
 * Reads and approves the observation orders tied to a message and returns them as DTOs. Each
 * public method opens its own object context inside a using block and builds its factories on that
 * context. It maps the results before the context is disposed. Both approval paths share one
 * private helper that stamps an order and its values, and each path then persists everything with
 * a single SaveChanges call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.LabResults;
using AppService.Core.Repositories;
using cyviRix.Prm.BusinessObject;
using Neo.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using System.Collections;
using Neo.Core;

namespace AppService.DataAccessLayer.LabResults
{
    [Obsolete("Logic for approving Observation Orders should be done with IServiceOrderApprovalMessageRepository")]
    public class LabResultsRepository : ILabResultsRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public LabResultsRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        [Obsolete("Logic for approving Observation Orders should be done with IServiceOrderApprovalMessageRepository")]
        public IEnumerable<ObservationOrderDto> GetObservationOrdersByMessageUid(Guid messageUid)
        {
            // Orders are mapped inside the using block because the entities belong to the context
            // disposed at its end.
            var listDtos = new List<ObservationOrderDto>();

            using( var objectContext = _dbContextProvider.GetDefaultObjectContext("LabResultsRepo", null).AuditDescription("Getting Lab Results") )
            {
                var observationOrderFactory = new ObservationOrderFactory(objectContext);
                // The stored fetch is keyed by the message, with null passed for the order
                // parameter; ApproveAllObservationOrders makes the same call.
                var observationOrders = observationOrderFactory.FetchEntityList("LoadMessageHL7ObservationOrder",
                    "@MessageUid", messageUid, "@ObservationOrderUid", null);
                foreach ( ObservationOrder observationOrder in observationOrders )
                {
                    var dto = ObservationOrderMapper.MapObservationOrder(observationOrder);
                    listDtos.Add(dto);

                }
            
            }

            return listDtos;
            
        }

        [Obsolete("Logic for approving Observation Orders should be done with IServiceOrderApprovalMessageRepository")]
        public ObservationOrderDto ApproveObservationOrder(Guid observationOrderUid, Guid approvalProviderUid,
            Guid messageUid)
        {
            using( var objectContext = _dbContextProvider.GetDefaultObjectContext("LabResultsRepo", null).AuditDescription("Approving Lab Results") )
            {
                var observationOrderFactory = new ObservationOrderFactory(objectContext);
                var observationValueFactory = new ObservationValueFactory(objectContext);
        
                var observationOrder = observationOrderFactory.FindObject(observationOrderUid);

                // DateTime.Now is local time, and this one value goes to the order and to each of
                // its values.
                var approveDate = DateTime.Now;
                // If the order is already approved, the helper throws before changing anything, so
                // SaveChanges is not reached and nothing is written.
                UpdateObservationOrderWithApproval(approvalProviderUid, observationValueFactory, observationOrder, approveDate);

                objectContext.SaveChanges();

                return ObservationOrderMapper.MapObservationOrder(observationOrder);
            }
        }

        private static void UpdateObservationOrderWithApproval(Guid approvalProviderUid, ObservationValueFactory observationValueFactory,
            ObservationOrder observationOrder, DateTime approveDate)
        {
            // Loads every value belonging to this order by its key; each of them receives the same
            // approval stamp as the order.
            var observationValues = observationValueFactory.Find(
                "ObservationOrderUid = {0}",
                observationOrder.ObservationOrderUid);

            // An order counts as approved if either the date is set or the provider is non-empty,
            // so an order with only one of them filled is also refused.
            if( observationOrder.ApproveDate != NeoDate.Null || observationOrder.ApproveProviderUid != Guid.Empty )
            {
                throw new ApplicationException(
                    $"observation order # {observationOrder.ObservationOrderUid} is already approved");
            }

            foreach( ObservationValue observationValue in observationValues )
            {
                observationValue.ApproveDate = approveDate; 
                observationValue.ApproveProviderUid = approvalProviderUid; 
            }
        
            observationOrder.ApproveDate = approveDate;
            observationOrder.ApproveProviderUid = approvalProviderUid;
            observationOrder.ResultStatusID = (short)ObservationOrder.ResultStatusEnum.Final;

            observationOrder.UpdateCompleted();
        }

        [Obsolete("Logic for approving Observation Orders should be done with IServiceOrderApprovalMessageRepository")]
        public IEnumerable<ObservationOrderDto> ApproveAllObservationOrders(Guid messageUid,
            Guid approvalProviderUid)
        {
            using( var objectContext = _dbContextProvider.GetDefaultObjectContext("LabResultsRepo", null).AuditDescription("Getting Lab Results") )
            {
                var observationOrderFactory = new ObservationOrderFactory(objectContext);
                var observationValueFactory = new ObservationValueFactory(objectContext);
                
                // This filter mirrors the helper's approval test, so already-approved orders are
                // dropped here instead of making the helper throw and abort the whole batch.
                var observationOrders = 
                    observationOrderFactory.FetchEntityList("LoadMessageHL7ObservationOrder", "@MessageUid", messageUid, "@ObservationOrderUid", null)
                    .Cast<ObservationOrder>()
                    .Where(x=>
                        x != null 
                        && x.ApproveDate == NeoDate.Null 
                        && x.ApproveProviderUid == System.Guid.Empty)
                    .ToList();

                // When nothing is left to approve, no timestamp is taken and SaveChanges is
                // skipped, so the method returns an empty list.
                if( observationOrders.Any() )
                {
                    // One timestamp is shared by the batch, so every order approved in a call
                    // carries an identical ApproveDate.
                    var approveDate = DateTime.Now;

                    foreach (var observationOrder in observationOrders)
                    {
                        UpdateObservationOrderWithApproval(approvalProviderUid, observationValueFactory, observationOrder, approveDate);
                    }

                    objectContext.SaveChanges();
                }

                // Only orders approved by this call are returned; with three orders on the message
                // and one already approved, two DTOs come back.
                return observationOrders.Select(x => ObservationOrderMapper.MapObservationOrder(x)).ToList();
            }
        }
    }
}
