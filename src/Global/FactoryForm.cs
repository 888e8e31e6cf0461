/*
 * Creates and returns a form object chosen by the runtime type of the key t and, for some types,
 * by its value, optionally passing a list to the new form. PersonalUseType and UseType keys pick
 * payment forms. Int keys compared against GlobalInfo constants pick group, salary, staff, HData
 * and corporation forms. Each of four management enum types maps to one form. Callers receive
 * Object and must cast it, and a key that matches nothing yields null.
 */
using System;
using System.Windows.Forms;
using System.Collections;
namespace Global
{
    public class FactoryForm
    {
        /// <summary>
        /// Dispatch compares t.GetType() with exact types, so t must not be null, since GetType on
        /// null throws. A number boxed as long or short never matches the int block and ends in
        /// null. When list is given, it is passed to the constructors that accept it, and several
        /// branches ignore it.
        /// </summary>
        public static Object GetInstance(Object t, ArrayList list = null)
        {
            if (t.GetType() == typeof(GlobalInfo.PersonalUseType))
            {
                // Without a list, the 对私 form still receives list, which is null here. The other
                // two forms use their single-argument constructors.
                if (list == null)
                {
                    if ((GlobalInfo.PersonalUseType)t == GlobalInfo.PersonalUseType.跨行公转私)
                    {

                        return new BatchFileGenerationTools.PersionalPaymentFormKuaHangGongZhuanSi((GlobalInfo.PersonalUseType)t);
                    }
                    else if ((GlobalInfo.PersonalUseType)t == GlobalInfo.PersonalUseType.对私)
                    {
                        return new BatchFileGenerationTools.PersionalPaymentFormGeRen((GlobalInfo.PersonalUseType)t, list);
                    }
                    // Any other PersonalUseType value falls back to the general personal payment
                    // form.
                    return new BatchFileGenerationTools.PersonPaymentForm((GlobalInfo.PersonalUseType)t);
                }
                else
                {
                    if ((GlobalInfo.PersonalUseType)t == GlobalInfo.PersonalUseType.跨行公转私)
                    {
                        return new BatchFileGenerationTools.PersionalPaymentFormKuaHangGongZhuanSi((GlobalInfo.PersonalUseType)t, list);
                    }
                    else if ((GlobalInfo.PersonalUseType)t == GlobalInfo.PersonalUseType.对私)
                    {
                        return new BatchFileGenerationTools.PersionalPaymentFormGeRen((GlobalInfo.PersonalUseType)t, list);
                    }
                    return new BatchFileGenerationTools.PersonPaymentForm((GlobalInfo.PersonalUseType)t, list);
                }
            }
            // Every UseType value goes to PaymentForm, and the value itself is passed on rather
            // than branched on here.
            if (t.GetType() == typeof(GlobalInfo.UseType))
            {
                if (list == null)
                {
                    return new BatchFileGenerationTools.PaymentForm((GlobalInfo.UseType)t);
                }
                else
                {
                    return new BatchFileGenerationTools.PaymentForm((GlobalInfo.UseType)t, list);
                }
            }
            // The int constants are tested in order and the first equal one wins. If two
            // GlobalInfo constants shared a value, the later branch would be unreachable.
            if (t.GetType() == typeof(int))
            {
                if ((int)t == GlobalInfo.GRP_MNG_IMAGE)
                {
                    return new BatchFileGenerationTools.GrpMngForm();
                }
                else if ((int)t == GlobalInfo.SALARY_IMAGE)
                {
                    if (list == null)
                    {
                        return new BatchFileGenerationTools.SalaryForm();
                    }
                    else
                    {
                        return new BatchFileGenerationTools.SalaryForm(list);
                    }
                }
                else if ((int)t == GlobalInfo.SALARY_MODEL_IMAGE)
                {
                    return new BatchFileGenerationTools.SalaryModelForm();
                }
                else if ((int)t == GlobalInfo.STAFF_IMAGE)
                {
                    return new BatchFileGenerationTools.StaffMngForm();
                }
                else if ((int)t == GlobalInfo.HDATA_IMAGE)
                {
                    // The four HData cases share one form class and differ only in the constant
                    // passed to its constructor.
                    return new BatchFileGenerationTools.HDataForm(GlobalInfo.HDATA_IMAGE);
                }
                else if ((int)t == GlobalInfo.HDATA_PAY_IMAGE)
                {
                    return new BatchFileGenerationTools.HDataForm(GlobalInfo.HDATA_PAY_IMAGE);
                }
                else if ((int)t == GlobalInfo.HDATA_SALARY_IMAGE)
                {
                    return new BatchFileGenerationTools.HDataForm(GlobalInfo.HDATA_SALARY_IMAGE);
                }
                else if ((int)t == GlobalInfo.HDATA_QYCWS_IMAGE)
                {
                    return new BatchFileGenerationTools.HDataForm(GlobalInfo.HDATA_QYCWS_IMAGE);
                }
                else if ((int)t == 1)
                {
                    return new BatchFileGenerationTools.HDataImportWebForm();
                }
                else if ((int)t == GlobalInfo.PAYMENTGRP_MNG_IMAGE)
                {
                    return new BatchFileGenerationTools.PaymentGrpMngForm();
                }
                else if ((int)t == GlobalInfo.QYCWS_IMAGE)
                {
                    if (list == null)
                    {
                        return new BatchFileGenerationTools.CorporationFinancialaffairsForm();
                    }
                    return new BatchFileGenerationTools.CorporationFinancialaffairsForm(list);
                }
                else if ((int)t == GlobalInfo.PAYMENT_CORPORATION_ONEBYONE)
                {
                    // This branch always builds the one-by-one form with UseType.对公 and forwards
                    // list even when it is null.
                    return new BatchFileGenerationTools.PaymentForm_OneByOne(GlobalInfo.UseType.对公, list);
                }
            }
            else
            {
                // Non-int keys reach here. Each of these four types maps to one form whatever the
                // enum value, and list is not used.
                if (t.GetType() == typeof(GlobalInfo.PayeeType))
                {
                    return new BatchFileGenerationTools.PayeeMngListForm();
                }
                if (t.GetType() == typeof(GlobalInfo.PersonalPayeeType))
                {
                    return new BatchFileGenerationTools.PersonalPayeeMngForm();
                }
                if (t.GetType() == typeof(GlobalInfo.PaymentMngType))
                {
                    return new BatchFileGenerationTools.PaymentMngForm();
                }
                if (t.GetType() == typeof(GlobalInfo.PersonalPaymentMngType))
                {
                    return new BatchFileGenerationTools.PersonalPaymentMngForm();
                }
            }
            // Reached for an int that matches no constant or for a key of any other type, so
            // callers must handle null.
            return null;
        }
    }
}
