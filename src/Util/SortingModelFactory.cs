/*
 * Builds the ordered list of option keys and display labels for each page type that shows a
 * sorting or category selector. GetSortingTypes creates a fresh list on every call, fills it in a
 * fixed order through a switch on the page type, and throws NotSupportedException for any page
 * type without a case. Each SortingType pairs a string key with a localized resource label, and
 * the key and label vary independently: the key "date" takes four different labels across pages,
 * and one label can sit under different keys.
 */
using System;
using System.Collections.Generic;
using Pado.Framework.Common;
using Pado.Locale;


namespace Evvinor.Plugin.ReadersHub.Model.Util
{
    /// <summary>
    /// 정렬 방식에 대한 모델을 제공하는 팩토리 클래스다.
    /// </summary>
    public sealed class SortingModelFactory
    {
        /// <summary>
        /// 페이지 타입에 따른 정렬 타입 목록을 조회한다.
        /// </summary>
        /// <param name="pageType">페이지 타입</param>
        /// <returns>정렬 타입 목록</returns>
        public static List<SortingType> GetSortingTypes(SortingPageTypes pageType)
        {
            // A new list is allocated per call, so a caller that reorders or trims its copy does
            // not affect later calls.
            List<SortingType> sortTypes = new List<SortingType>();

            // The order of Add calls inside each case is the order the options appear in the
            // returned list.
            switch (pageType)
            {
                // Category pages offer four orders. The labels for "date" and "alphabetical" set
                // here are reused by several later cases.
                case SortingPageTypes.CategoryList:
                    sortTypes.Add(new SortingType("bestselling", Res.RH_0412));
                    sortTypes.Add(new SortingType("date", Res.RH_0413));
                    sortTypes.Add(new SortingType("alphabetical", Res.RH_0414));
                    sortTypes.Add(new SortingType("rating", Res.RH_0415));
                    break;

                // Newspaper lists put "date" first and give it a different label (RH_0416) from
                // the one category lists use.
                case SortingPageTypes.NewspaperCategoryList:
                    sortTypes.Add(new SortingType("date", Res.RH_0416));
                    sortTypes.Add(new SortingType("bestselling", Res.RH_0412));
                    sortTypes.Add(new SortingType("alphabetical", Res.RH_0414));
                    break;

                // Comment lists offer two orders, date and "recommend", with "recommend" second.
                case SortingPageTypes.CommentList:
                    sortTypes.Add(new SortingType("date", Res.RH_0413));
                    sortTypes.Add(new SortingType("recommend", Res.RH_0417));
                    break;

                // Coupon keys are "registdate" and "expiredate", not the generic "date".
                case SortingPageTypes.MyCouponList:
                    sortTypes.Add(new SortingType("registdate", Res.RH_0418));
                    sortTypes.Add(new SortingType("expiredate", Res.RH_0419));
                    break;

                case SortingPageTypes.MyQnaList:
                    sortTypes.Add(new SortingType("date", Res.RH_0413));
                    sortTypes.Add(new SortingType("alphabetical", Res.RH_0414));
                    sortTypes.Add(new SortingType("answer", Res.RH_0420));
                    break;

                // Purchase history and its detail list both use "date", but each gives it its own
                // label (RH_0421 and RH_0418).
                case SortingPageTypes.PurchaseHistoryList:
                    sortTypes.Add(new SortingType("date", Res.RH_0421));
                    sortTypes.Add(new SortingType("alphabetical", Res.RH_0414));
                    break;

                case SortingPageTypes.PurchaseHistoryDetailList:
                    sortTypes.Add(new SortingType("date", Res.RH_0418));
                    sortTypes.Add(new SortingType("alphabetical", Res.RH_0414));
                    break;

                // The "popular" key here reuses the same label, RH_0412, that "bestselling"
                // carries on category lists, so identical labels do not imply identical keys.
                case SortingPageTypes.SearchResultList:
                    sortTypes.Add(new SortingType("accuracy", Res.RH_0422));
                    sortTypes.Add(new SortingType("date", Res.RH_0413));
                    sortTypes.Add(new SortingType("popular", Res.RH_0412));
                    sortTypes.Add(new SortingType("rating", Res.RH_0415));
                    break;

                case SortingPageTypes.WishlistList:
                    sortTypes.Add(new SortingType("date", Res.RH_0413));
                    sortTypes.Add(new SortingType("alphabetical", Res.RH_0414));
                    break;

                // Entries in this case and the Faq cases below are selectable categories rather
                // than orderings, carried in the same key/label shape.
                case SortingPageTypes.AskToSellerPopup:
                    sortTypes.Add(new SortingType("productask", Res.RH_0141));
                    sortTypes.Add(new SortingType("useask", Res.RH_0377));
                    sortTypes.Add(new SortingType("downloadask", Res.RH_0378));
                    sortTypes.Add(new SortingType("installerror", Res.RH_0379));
                    sortTypes.Add(new SortingType("improvement", Res.RH_0380));
                    sortTypes.Add(new SortingType("errorletter", Res.RH_0381));
                    sortTypes.Add(new SortingType("ectask", Res.RH_0382));
                    break;

                // The top-level FAQ list starts with "alllist". Like every Faq case below, its
                // first entry is labelled with the shared RH_0423 resource.
                case SortingPageTypes.FaqFirstList:
                    sortTypes.Add(new SortingType("alllist", Res.RH_0423));
                    sortTypes.Add(new SortingType("serviceuse", Res.RH_0424));
                    sortTypes.Add(new SortingType("membership", Res.RH_0425));
                    sortTypes.Add(new SortingType("purchaseandcancel", Res.RH_0426));
                    sortTypes.Add(new SortingType("couponandmileage", Res.RH_0427));
                    sortTypes.Add(new SortingType("products", Res.RH_0428));
                    sortTypes.Add(new SortingType("device", Res.RH_0429));
                    sortTypes.Add(new SortingType("eventbrand", Res.RH_0430));
                    sortTypes.Add(new SortingType("ect", Res.RH_0431));
                    break;

                // Each FAQ sub-list uses its own "…all" key for the first entry, while its label
                // stays the shared RH_0423.
                case SortingPageTypes.FaqServiceList:
                    sortTypes.Add(new SortingType("serviceuseall", Res.RH_0423));
                    sortTypes.Add(new SortingType("serviceIntroduction", Res.RH_0432));
                    sortTypes.Add(new SortingType("usemobilestore", Res.RH_0433));
                    sortTypes.Add(new SortingType("usepcmanager", Res.RH_0434));
                    sortTypes.Add(new SortingType("usemybookcase", Res.RH_0435));
                    sortTypes.Add(new SortingType("useviewer", Res.RH_0436));
                    sortTypes.Add(new SortingType("useselleroffice", Res.RH_0437));
                    break;

                case SortingPageTypes.FaqMembershipList:
                    sortTypes.Add(new SortingType("membershipall", Res.RH_0423));
                    sortTypes.Add(new SortingType("signuplogin", Res.RH_0438));
                    sortTypes.Add(new SortingType("secession", Res.RH_0439));
                    sortTypes.Add(new SortingType("userinfo", Res.RH_0440));
                    break;

                case SortingPageTypes.FaqPurchaseList:
                    sortTypes.Add(new SortingType("purchaseall", Res.RH_0423));
                    sortTypes.Add(new SortingType("purchase", Res.RH_0441));
                    sortTypes.Add(new SortingType("refund", Res.RH_0442));
                    break;

                case SortingPageTypes.FaqCouponList:
                    sortTypes.Add(new SortingType("couponall", Res.RH_0423));
                    sortTypes.Add(new SortingType("coupon", Res.RH_0443));
                    sortTypes.Add(new SortingType("mileage", Res.RH_0444));
                    break;

                case SortingPageTypes.FaqProductList:
                    sortTypes.Add(new SortingType("productsall", Res.RH_0423));
                    sortTypes.Add(new SortingType("search", Res.RH_0445));
                    sortTypes.Add(new SortingType("download", Res.RH_0446));
                    sortTypes.Add(new SortingType("premium", Res.RH_0447));
                    sortTypes.Add(new SortingType("regularsubscription", Res.RH_0448));
                    sortTypes.Add(new SortingType("rental", Res.RH_0449));
                    break;

                case SortingPageTypes.FaqDeviceList:
                    sortTypes.Add(new SortingType("deviceall", Res.RH_0423));
                    sortTypes.Add(new SortingType("devicecertification", Res.RH_0450));
                    sortTypes.Add(new SortingType("devicemanage", Res.RH_0451));
                    break;

                case SortingPageTypes.FaqEventList:
                    sortTypes.Add(new SortingType("eventall", Res.RH_0423));
                    sortTypes.Add(new SortingType("brand", Res.RH_0452));
                    sortTypes.Add(new SortingType("events", Res.RH_0453));
                    break;

                // This case yields a single-element list containing only the "ectall" entry.
                case SortingPageTypes.FaqEctList:
                    sortTypes.Add(new SortingType("ectall", Res.RH_0423));
                    break;

                // Any page type without a case, including a newly added enum member, reaches this
                // throw, so every new member needs a case here.
                default:
                    throw new NotSupportedException();
            }

            // Every case that does not throw adds at least one entry, so a returned list is never
            // empty.
            return sortTypes;
        }
    }
}
