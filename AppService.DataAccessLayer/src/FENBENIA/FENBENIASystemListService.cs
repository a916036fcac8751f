/*
 * Validates FENBENIA messages and writes them into the practice lists. An adjustment code becomes
 * either a denial reason (ListERACode) or a credit type (ListCreditType), and an insurance plan
 * update rewrites an existing plan's name, carrier, account type, address and phone. Every outcome
 * is passed to LogToTransmissionData with the message ID, an operation label and the DTO
 * serialized to JSON, and every failure returns status 400. The label and the last error text are
 * kept in fields shared across methods. Saving happens just before the success log, so an early
 * return leaves earlier changes unsaved.
 */
using AppService.Core.Models.FENBENIA;
using AppService.Core.Services.FENBENIA;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json;
using System;

#nullable enable
namespace AppService.DataAccessLayer.FENBENIA;

public class FENBENIASystemListService : FENBENIABaseService, IEKOSSystemListService
{
    /// <summary>
    /// Operation label written into every transmission log entry. AddAdjustmentCode and
    /// UpdateInsurancePlan set it, while AddReasonCode and AddListCredit read whatever value is
    /// already there.
    /// </summary>
    private string description;

    /// <summary>
    /// Holds the text of the latest failure; each failure path sets it just before logging and
    /// returning it.
    /// </summary>
    private string errorMessage;

    public CommandResult<string> AddAdjustmentCode(ObjectContext objectContext, FENBENIAAdjustmentCodeDTO fenbeNiaAdjustmentCodeDTO)
    {
        // The try also covers the routed calls, so an exception thrown inside AddReasonCode or
        // AddListCredit, for example by a lookup or the save, is logged here and returned as a 400
        // failure.
        try
        {
            // Set before any check so that the failure logs here and in both routed methods carry
            // the AddAdjustmentCode label.
            description = "AddAdjustmentCode";
            if (string.IsNullOrEmpty(fenbeNiaAdjustmentCodeDTO.Type))
            {
                errorMessage = $"Adjustment type is empty or null";
                LogToTransmissionData(objectContext, fenbeNiaAdjustmentCodeDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaAdjustmentCodeDTO), errorMessage);
                return CommandResult.Failure<string>(errorMessage, 400);
            }

            // Type matching is exact and case-sensitive: "Denial" goes to AddReasonCode, and
            // "Adjustment" or "Refund" go to AddListCredit. A value such as "denial" or "Refund "
            // falls through to the "Cannot match" failure.
            if (fenbeNiaAdjustmentCodeDTO.Type.Equals("Denial"))
            {
                return AddReasonCode(objectContext, fenbeNiaAdjustmentCodeDTO);
            }

            if (fenbeNiaAdjustmentCodeDTO.Type.Equals("Adjustment") || fenbeNiaAdjustmentCodeDTO.Type.Equals("Refund"))
            {
                return AddListCredit(objectContext, fenbeNiaAdjustmentCodeDTO);
            }

            errorMessage = $"Cannot match Adjustment type";
            LogToTransmissionData(objectContext, fenbeNiaAdjustmentCodeDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaAdjustmentCodeDTO), errorMessage);
            return CommandResult.Failure<string>(errorMessage, 400);
        }
        catch (Exception ex)
        {
            // The caller sees a message naming the DTO code, while the log records the exception
            // text instead.
            errorMessage = string.Format("Error saving the AdjustmentCode with code ='{0}'", fenbeNiaAdjustmentCodeDTO.Code);
            LogToTransmissionData(objectContext, fenbeNiaAdjustmentCodeDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaAdjustmentCodeDTO), "catch exception - " + ex.Message);
            return CommandResult.Failure<string>(errorMessage, 400);
        }
    }

    /// <summary>
    /// Adds a denial reason as a ListERACode of type "reason". The duplicate check matches Code
    /// within that type only, so the same code stored under another type does not block the insert.
    /// </summary>
    public CommandResult<string> AddReasonCode(ObjectContext objectContext, FENBENIAAdjustmentCodeDTO fenbeNiaAdjustmentCodeDTO)
    {
        if (string.IsNullOrEmpty(fenbeNiaAdjustmentCodeDTO.Code))
        {
            errorMessage = $"Code cannot be null or empty";
            LogToTransmissionData(objectContext, fenbeNiaAdjustmentCodeDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaAdjustmentCodeDTO), errorMessage);
            return CommandResult.Failure<string>(errorMessage, 400);
        }

        if (new ListERACodeFactory(objectContext).FindUnique("Code={0} and Type={1}", fenbeNiaAdjustmentCodeDTO.Code, "reason") != null)
        {
            errorMessage = string.Format("Denial Reason Code='{0}' already exists", fenbeNiaAdjustmentCodeDTO.Code);
            LogToTransmissionData(objectContext, fenbeNiaAdjustmentCodeDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaAdjustmentCodeDTO), errorMessage);
            return CommandResult.Failure<string>(errorMessage, 400);
        }

        // The new row takes Code and Description from the DTO, the current local time as
        // LastModifiedDate and UserDefined 2. The audited save below then writes it.
        ListERACode listERACode = new ListERACodeFactory(objectContext).CreateObject();
        ((ListERACodeBase)listERACode).Code = fenbeNiaAdjustmentCodeDTO.Code;
        ((ListERACodeBase)listERACode).Description = fenbeNiaAdjustmentCodeDTO.Description;
        ((ListERACodeBase)listERACode).LastModifiedDate = DateTime.Now;
        ((ListERACodeBase)listERACode).UserDefined = 2;
        ((ListERACodeBase)listERACode).Type = "reason";
        ObjectContextUtil.SaveChangesWithAudit(objectContext, "FENBENIA", "Objects updated by FENBENIA");
        LogToTransmissionData(objectContext, fenbeNiaAdjustmentCodeDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaAdjustmentCodeDTO), null);
        return CommandResult.Success<string>(string.Format("Denial Reason Code='{0}' is updated successfully", fenbeNiaAdjustmentCodeDTO.Code));
    }

    /// <summary>
    /// Adds an adjustment or refund as a ListCreditType whose Name receives the DTO Code. The
    /// duplicate check matches Name alone, so an existing payment type with that name also blocks a
    /// new adjustment.
    /// </summary>
    public CommandResult<string> AddListCredit(ObjectContext objectContext, FENBENIAAdjustmentCodeDTO fenbeNiaAdjustmentCodeDTO)
    {
        if (string.IsNullOrEmpty(fenbeNiaAdjustmentCodeDTO.Code))
        {
            errorMessage = $"Code cannot be null or empty";
            LogToTransmissionData(objectContext, fenbeNiaAdjustmentCodeDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaAdjustmentCodeDTO), errorMessage);
            return CommandResult.Failure<string>(errorMessage, 400);
        }

        ListCreditType listCreditType = new ListCreditTypeFactory(objectContext).FindUnique("Name={0}", fenbeNiaAdjustmentCodeDTO.Code);
        if (listCreditType != null)
        {
            errorMessage = string.Format("Adjustment Code='{0}' already exists", fenbeNiaAdjustmentCodeDTO.Code);
            LogToTransmissionData(objectContext, fenbeNiaAdjustmentCodeDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaAdjustmentCodeDTO), errorMessage);
            return CommandResult.Failure<string>(errorMessage, 400);
        }

        // The common fields are filled before the type-specific checks, so if a later check fails,
        // the new object remains in the context without being saved here.
        listCreditType = new ListCreditTypeFactory(objectContext).CreateObject();
        ((ListCreditTypeBase)listCreditType).Name = fenbeNiaAdjustmentCodeDTO.Code;
        ((ListCreditTypeBase)listCreditType).Notes = fenbeNiaAdjustmentCodeDTO.Description;
        ((ListCreditTypeBase)listCreditType).LastModifiedDate = DateTime.Now;
        ((ListCreditTypeBase)listCreditType).UserDefined = 2;
        string type = fenbeNiaAdjustmentCodeDTO.Type;
        // An adjustment gets IsAdjustment and one fixed transaction type id, while a Refund gets
        // IsPayment and a different fixed id.
        if (type.Equals("Adjustment"))
        {
            ((ListCreditTypeBase)listCreditType).IsAdjustment = true;
            ((ListCreditTypeBase)listCreditType).TransactionTypeUid = new Guid("9CCEB99C-727A-48FD-9474-F91F14F22A97");
            // The nullable flag has three outcomes. False also sets IsCollectableAdjustment, true
            // leaves it as created, and null fails the request. Example: Type "Adjustment" with
            // IsContractualAdjustment false yields IsAdjustment true and IsCollectableAdjustment
            // true.
            bool? isContractualAdjustment = fenbeNiaAdjustmentCodeDTO.IsContractualAdjustment;
            if (isContractualAdjustment.HasValue)
            {
                if (!isContractualAdjustment.GetValueOrDefault())
                {
                    ((ListCreditTypeBase)listCreditType).IsCollectableAdjustment = true;
                }
            }
            else
            {
                errorMessage = $"IsContractualAdjustment can't be null";
                LogToTransmissionData(objectContext, fenbeNiaAdjustmentCodeDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaAdjustmentCodeDTO), errorMessage);
                return CommandResult.Failure<string>(errorMessage, 400);
            }
        }
        else
        {
            // Through AddAdjustmentCode this branch only sees "Refund", but a direct caller
            // passing any other type gets the "Cannot match" failure here.
            if (!type.Equals("Refund"))
            {
                errorMessage = $"Cannot match Adjustment type";
                LogToTransmissionData(objectContext, fenbeNiaAdjustmentCodeDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaAdjustmentCodeDTO), errorMessage);
                return CommandResult.Failure<string>(errorMessage, 400);
            }

            ((ListCreditTypeBase)listCreditType).IsPayment = true;
            ((ListCreditTypeBase)listCreditType).TransactionTypeUid = new Guid("E78AF210-4992-484D-B804-CC2031868598");
        }

        ObjectContextUtil.SaveChangesWithAudit(objectContext, "FENBENIA", "Objects updated by FENBENIA");
        LogToTransmissionData(objectContext, fenbeNiaAdjustmentCodeDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaAdjustmentCodeDTO), null);
        return CommandResult.Success<string>(string.Format("Adjustment Code='{0}' is updated successfully", fenbeNiaAdjustmentCodeDTO.Code));
    }

    /// <summary>
    /// Updates an existing plan whose InsurancePlanUid equals RemoteClientInsurancePlanID and never
    /// creates one, so an unknown id fails before any field changes.
    /// </summary>
    public CommandResult<string> UpdateInsurancePlan(ObjectContext objectContext, FENBENIAInsurancePlanDTO fenbeNiaInsurancePlanDTO)
    {
        description = string.Format("InsurancePlan");
        try
        {
            InsurancePlan insurancePlan = new InsurancePlanFactory(objectContext).FindUnique("InsurancePlanUid={0}", fenbeNiaInsurancePlanDTO.RemoteClientInsurancePlanID);
            if (insurancePlan == null)
            {
                errorMessage = string.Format("Cannot find insuranceplan with RemoteClientInsurancePlanID ='{0}'", fenbeNiaInsurancePlanDTO.RemoteClientInsurancePlanID);
                LogToTransmissionData(objectContext, fenbeNiaInsurancePlanDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaInsurancePlanDTO), errorMessage);
                return CommandResult.Failure<string>(errorMessage, 400);
            }

            if (string.IsNullOrEmpty(fenbeNiaInsurancePlanDTO.Name))
            {
                errorMessage = $"Insuranceplan name cannot be null. Please specify the insuranceplan name";
                LogToTransmissionData(objectContext, fenbeNiaInsurancePlanDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaInsurancePlanDTO), errorMessage);
                return CommandResult.Failure<string>(errorMessage, 400);
            }

            ((InsurancePlanBase)insurancePlan).Name = fenbeNiaInsurancePlanDTO.Name;
            // The name is assigned before the carrier is checked, so a carrier failure returns
            // with the new name set but unsaved. The check rejects only when Carrier and
            // RemoteCarrierID are both empty; either one is enough to continue.
            if (string.IsNullOrEmpty(fenbeNiaInsurancePlanDTO.Carrier) && string.IsNullOrEmpty(fenbeNiaInsurancePlanDTO.RemoteCarrierID))
            {
                errorMessage = $"Carrier cannot be null. Please specify the Carrier/CarrierID";
                LogToTransmissionData(objectContext, fenbeNiaInsurancePlanDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaInsurancePlanDTO), errorMessage);
                return CommandResult.Failure<string>(errorMessage, 400);
            }

            // A carrier ID takes precedence, and the corporation must match both that ID and the
            // Carrier name. An ID sent with a mismatched name therefore fails.
            if (!string.IsNullOrEmpty(fenbeNiaInsurancePlanDTO.RemoteCarrierID))
            {
                Corporation corporation = new CorporationFactory(objectContext).FindUnique("CorporationUid={0} AND Name={1}", fenbeNiaInsurancePlanDTO.RemoteCarrierID, fenbeNiaInsurancePlanDTO.Carrier);
                if (corporation == null)
                {
                    errorMessage = string.Format("Cannot find CarrierName='{0}' with CarrierID='{1}'", fenbeNiaInsurancePlanDTO.Carrier, fenbeNiaInsurancePlanDTO.RemoteCarrierID);
                    LogToTransmissionData(objectContext, fenbeNiaInsurancePlanDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaInsurancePlanDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                ((InsurancePlanBase)insurancePlan).InsuranceCarrierUid = ((CorporationBase)corporation).CorporationUid;
            }
            else
            {
                if (string.IsNullOrEmpty(fenbeNiaInsurancePlanDTO.Carrier))
                {
                    errorMessage = $"Carrier cannot be null. Please specify the Carrier/CarrierID";
                    LogToTransmissionData(objectContext, fenbeNiaInsurancePlanDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaInsurancePlanDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                // Without an ID, the carrier is resolved by name alone and must match exactly one
                // corporation. Two or more matches ask for the CarrierID, none reports the name as
                // not found, and exactly one sets InsuranceCarrierUid.
                IEntityObjectList<Corporation> entityObjectList = new CorporationFactory(objectContext).Find("Name={0}", fenbeNiaInsurancePlanDTO.Carrier);
                if (entityObjectList.Count > 1)
                {
                    errorMessage = string.Format("Multiple Carriers found with CarrierName='{0}'. Please send the CarrierID", fenbeNiaInsurancePlanDTO.Carrier);
                    LogToTransmissionData(objectContext, fenbeNiaInsurancePlanDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaInsurancePlanDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                if (entityObjectList.Count < 1)
                {
                    errorMessage = string.Format("Cannot find Carrier with Name ='{0}'", fenbeNiaInsurancePlanDTO.Carrier);
                    LogToTransmissionData(objectContext, fenbeNiaInsurancePlanDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaInsurancePlanDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                ((InsurancePlanBase)insurancePlan).InsuranceCarrierUid = ((CorporationBase)entityObjectList[0]).CorporationUid;
            }

            // CarrierClass is looked up as an ANSI code. When no account type has that code, the
            // plan keeps its current account type and UpdateAccountType is not tried; only an
            // empty CarrierClass falls back to it.
            if (!string.IsNullOrEmpty(fenbeNiaInsurancePlanDTO.CarrierClass))
            {
                ListAccountType listAccountType = new ListAccountTypeFactory(objectContext).FindUnique("ANSICode={0}", fenbeNiaInsurancePlanDTO.CarrierClass);
                if (listAccountType != null)
                {
                    ((InsurancePlanBase)insurancePlan).AccountTypeUid = ((ListAccountTypeBase)listAccountType).AccountTypeUid;
                }
            }
            else
            {
                UpdateAccountType(fenbeNiaInsurancePlanDTO, objectContext, insurancePlan);
            }

            // The five address fields are copied from the DTO as they are, empty ones included,
            // and handed to SetAddressField under the "Address" name.
            FENBENIAAddress address = GetAddress(fenbeNiaInsurancePlanDTO);
            SetAddressField(objectContext, insurancePlan, "Address", address);
            string text = fenbeNiaInsurancePlanDTO.PhoneNumber;
            // A phone value of "0" counts as empty, and both cases delete the plan's phone. Any
            // other value first sets the phone type from PhoneTypeName, then the number.
            if (!string.IsNullOrEmpty(text) && !string.Equals(text, "0"))
            {
                ((InsurancePlanBase)insurancePlan).Phone.SetPhoneType(objectContext, fenbeNiaInsurancePlanDTO.PhoneTypeName);
                ((PhoneBase)((InsurancePlanBase)insurancePlan).Phone).PhoneNumber = text;
            }
            else
            {
                ((GeneralObject)((InsurancePlanBase)insurancePlan).Phone).Delete();
            }

            ((InsurancePlanBase)insurancePlan).LastModifiedDate = fenbeNiaInsurancePlanDTO.UpdatedOn;
            // LastModifiedDate takes the DTO's UpdatedOn rather than the clock, unlike the two Add
            // methods. The audited save then writes all the plan changes together.
            ObjectContextUtil.SaveChangesWithAudit(objectContext, "fenbenia", "Objects updated by FENBENIA ");
            LogToTransmissionData(objectContext, fenbeNiaInsurancePlanDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaInsurancePlanDTO), null);
            return CommandResult.Success<string>(string.Format("InsurancePlan  with RemoteClientInsurancePlanID ='{0}' is updated successfully", fenbeNiaInsurancePlanDTO.RemoteClientInsurancePlanID));
        }
        catch (Exception ex)
        {
            // An exception from a lookup, the address or phone handling, or the save is logged
            // with its message. The caller instead receives a 400 failure naming the plan id.
            LogToTransmissionData(objectContext, fenbeNiaInsurancePlanDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaInsurancePlanDTO), "catch exception - " + ex.Message);
            return CommandResult.Failure<string>(string.Format("Error saving the InsurancePlan  with RemoteClientInsurancePlanID ='{0}'", fenbeNiaInsurancePlanDTO.RemoteClientInsurancePlanID), 400);
        }
    }

    /// <summary>
    /// Returns an empty FENBENIAAddress rather than null when the DTO is null, so the result can
    /// always be passed on to SetAddressField.
    /// </summary>
    protected FENBENIAAddress GetAddress(FENBENIAInsurancePlanDTO fenbeNiaInsurancePlanDTO)
    {
        FENBENIAAddress result = new FENBENIAAddress();
        if (fenbeNiaInsurancePlanDTO != null)
        {
            result.Address1 = fenbeNiaInsurancePlanDTO.Address1;
            result.Address2 = fenbeNiaInsurancePlanDTO.Address2;
            result.City = fenbeNiaInsurancePlanDTO.City;
            result.State = fenbeNiaInsurancePlanDTO.State;
            result.Zip = fenbeNiaInsurancePlanDTO.Zip;
        }

        return result;
    }

    /// <summary>
    /// Picks the account type from the DTO flags in a fixed priority: Part A with Medicare, Part B
    /// with Medicare, workers' compensation, Medicaid, then BCBS. The first match wins, and a null
    /// flag acts like false.
    /// </summary>
    public void UpdateAccountType(FENBENIAInsurancePlanDTO fenbeNiaInsurancePlanDTO, ObjectContext objectContext, InsurancePlan insurancePlan)
    {
        // One nullable local is reused for each flag in turn. Example: IsPartA true, IsMedicare
        // null, IsWC null and IsMedicaid true give the "Medicaid" type, because both Medicare
        // branches need IsMedicare true.
        bool? isPartA = fenbeNiaInsurancePlanDTO.IsPartA;
        if (isPartA == true && fenbeNiaInsurancePlanDTO.IsMedicare == true)
        {
            // Each lookup asks for the named type with UserDefined and Inactive both 0 and reads
            // AccountTypeUid straight from the result. If no row matches, that read throws, and
            // UpdateInsurancePlan's catch turns it into a 400 failure.
            ListAccountType listAccountType = new ListAccountTypeFactory(objectContext).FindUnique("Name = {0} AND UserDefined={1} AND Inactive={2}", "Medicare", 0, 0);
            ((InsurancePlanBase)insurancePlan).AccountTypeUid = ((ListAccountTypeBase)listAccountType).AccountTypeUid;
            return;
        }

        isPartA = fenbeNiaInsurancePlanDTO.IsPartB;
        if (isPartA == true && fenbeNiaInsurancePlanDTO.IsMedicare == true)
        {
            ListAccountType listAccountType2 = new ListAccountTypeFactory(objectContext).FindUnique("Name = {0} AND UserDefined={1} AND Inactive={2}", "Medicare Part B", 0, 0);
            ((InsurancePlanBase)insurancePlan).AccountTypeUid = ((ListAccountTypeBase)listAccountType2).AccountTypeUid;
            return;
        }

        isPartA = fenbeNiaInsurancePlanDTO.IsWC;
        if (isPartA == true)
        {
            ListAccountType listAccountType3 = new ListAccountTypeFactory(objectContext).FindUnique("Name = {0} AND UserDefined={1} AND Inactive={2}", "Worker's Compensation Health Claim", 0, 0);
            ((InsurancePlanBase)insurancePlan).AccountTypeUid = ((ListAccountTypeBase)listAccountType3).AccountTypeUid;
            return;
        }

        isPartA = fenbeNiaInsurancePlanDTO.IsMedicaid;
        if (isPartA == true)
        {
            ListAccountType listAccountType4 = new ListAccountTypeFactory(objectContext).FindUnique("Name = {0} AND UserDefined={1} AND Inactive={2}", "Medicaid", 0, 0);
            ((InsurancePlanBase)insurancePlan).AccountTypeUid = ((ListAccountTypeBase)listAccountType4).AccountTypeUid;
        }
        else
        {
            // IsBCBS is the last flag checked. When it is not true either, AccountTypeUid becomes
            // Guid.Empty, which clears any account type the plan already had.
            isPartA = fenbeNiaInsurancePlanDTO.IsBCBS;
            if (isPartA == true)
            {
                ListAccountType listAccountType5 = new ListAccountTypeFactory(objectContext).FindUnique("Name = {0} AND UserDefined= {1} AND Inactive={2}", "Blue Cross/Blue Shield", 0, 0);
                ((InsurancePlanBase)insurancePlan).AccountTypeUid = ((ListAccountTypeBase)listAccountType5).AccountTypeUid;
            }
            else
            {
                ((InsurancePlanBase)insurancePlan).AccountTypeUid = Guid.Empty;
            }
        }
    }
}
