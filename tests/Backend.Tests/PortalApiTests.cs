/*
 * Tests the portal API's protected form model and request types. FieldPath handles hyphen-joined
 * ids. Form builds a view holding a live input, a removed element and two temporary ones, used to
 * check Find, Export and CleanUpAsync. Protected fields and values are turned into client forms by
 * Export; client patches come in through Import, which keeps only what a client may set. Further
 * tests cover review events, age helpers, route attributes and file patches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;
using ServiceStack;
using Talranor;
using Xunit;

namespace Backend.Tests
{
    public class PortalApiTests
    {
        [Fact]
        public void FieldPathParsesAppendsAndRefusesBadSegments()
        {
            // Segments are split on hyphens; ParentPath drops the last one and LastSegment keeps
            // only it.
            var path = FieldPath.Parse("a-b-c");

            Assert.Equal(new[] { "a", "b", "c" }, path.Segments);
            Assert.Equal("a-b", path.ParentPath);
            Assert.Equal("c", path.LastSegment);
            Assert.Equal("a-b-c-d_1", path.Append("d_1"));
            // A null path parses as empty, so appending yields the segment alone with no leading
            // hyphen.
            Assert.Equal("x", FieldPath.Parse(null).Append("x"));
            // Underscores and digits are accepted in a segment but a dot is not, and the refusal
            // is a HumanErrorException.
            Assert.Throws<HumanErrorException>(() => path.Append("d.1"));
        }

        [Fact]
        public void NewIdSkipsAnIdInUse()
        {
            var tried = new List<string>();

            // The callback answers true for the first candidate, meaning it is taken, so NewId
            // draws a second one, which is free and returned.
            var id = FieldPath.NewId(s => { tried.Add(s); return tried.Count == 1; });

            Assert.Equal(2, tried.Count);
            Assert.Equal(tried[1], id);
            // An id is four lowercase hexadecimal characters.
            Assert.Matches("^[0-9a-f]{4}$", id);
        }

        // A view holding section "a", which holds input "b", a removed, a new temporary and an
        // hour-old temporary element.
        private static ViewElementProtected Form()
        {
            var section = new SectionElementProtected { elements = new List<ElementProtected> {
                new ElementProtected("input") { id = "b" },
                new ElementProtected("text") { id = "gone", removed = DateTime.UtcNow },
                new ElementProtected("text") { id = "new", temporary = DateTime.UtcNow },
                new ElementProtected("text") { id = "old", temporary = DateTime.UtcNow.AddHours(-1) },
            } };
            var view = new ViewElementProtected();
            // The default constructor already provides an elements list; another test sets it to
            // null to check that CleanUpAsync copes with that.
            view.elements.Add(new ElementProtected("section") { id = "a", section = section });
            return view;
        }

        [Fact]
        public void FindGivesTheElementWithItsPath()
        {
            // The search descends into section "a", and Path lists the elements from the top down
            // to the match.
            var result = Form().Find("b");

            Assert.Equal("input", result.Element.type);
            Assert.Equal("a", result.Parent.id);
            Assert.Equal(new[] { "a", "b" }, result.Path.Select(e => e.id));
        }

        [Fact]
        public void ExportDropsRemovedAndTemporaryElements()
        {
            var exported = Form().Export().elements.Single().section.elements;

            // Both the removed and the temporary elements are left out, whatever their age.
            Assert.Equal(new[] { "b" }, exported.Select(e => e.id));
        }

        [Fact]
        public async Task CleanUpPurgesOnlyTemporaryElementsPastTheirTime()
        {
            var view = Form();

            await view.CleanUpAsync();

            // Only the hour-old temporary element is purged; the new temporary one and the removed
            // one stay, so being removed alone does not purge.
            Assert.Equal(new[] { "b", "gone", "new" }, view.elements[0].section.elements.Select(e => e.id));
            // An empty section and a view with a null list both complete without error.
            await new SectionElementProtected().CleanUpAsync();
            await new ViewElementProtected { elements = null }.CleanUpAsync();
        }

        [Fact]
        public void ProtectedFieldExportsTheClientField()
        {
            var income = new MarketIncomeFieldProtected { heading = "Inkomst" };
            income.sources["salary"] = new MarketIncomeSourceFieldProtected { order = 2, displayName = "Lön" };
            income.sources["pension"] = new MarketIncomeSourceFieldProtected { order = 1, displayName = "Pension" };
            income.sources["old"] = new MarketIncomeSourceFieldProtected { removed = DateTime.UtcNow };
            var field = new MarketGenericFieldProtected
            {
                text = new TextFieldProtected { label = "Namn", textFormat = TextFormat.Email },
                marketIncome = income,
            };

            var export = field.Export();

            Assert.Equal("Namn", export.text.label);
            // The enum is exported as its name.
            Assert.Equal("Email", export.text.textFormat);
            Assert.Equal("Inkomst", export.marketIncome.heading);
            // Sources come out sorted by order, pension 1 before salary 2, with the dictionary key
            // as id and the removed source left out.
            Assert.Equal(new[] { "pension", "salary" }, export.marketIncome.sources.Select(s => s.id));
            // Nothing was set for the household part, so its export stays null.
            Assert.Null(export.marketHousehold);
        }

        [Fact]
        public void ImportCopiesOnlyWhatAClientMaySet()
        {
            var from = new MarketHouseholdMemberValuePatch("household-1")
            {
                dateOfBirth = "2010-05-01",
                officialNumber = "20100501-1234",
                remove = true,
            };

            // Date of birth and number are copied into value wrappers, while path and remove are
            // left null because a client may not set them.
            var patch = MarketHouseholdMemberValueProtectedPatch.Import(from);

            Assert.Equal("2010-05-01", patch.dateOfBirth.value);
            Assert.Equal("20100501-1234", patch.officialNumber.value);
            Assert.Null(patch.path);
            Assert.Null(patch.remove);
        }

        [Fact]
        public void ChangeChildIdRenamesAndRefusesADuplicate()
        {
            var income = new MarketIncomeFieldProtected();
            var salary = new MarketIncomeSourceFieldProtected();
            income.sources["salary"] = salary;
            income.sources["pension"] = new MarketIncomeSourceFieldProtected();

            // The same object stays under its new id.
            income.ChangeChildId("salary", "wage");

            Assert.Same(salary, income.Find("wage"));
            Assert.Null(income.Find("salary"));
            // Renaming onto an id already in use, here pension, is refused.
            Assert.Throws<HumanErrorException>(() => income.ChangeChildId("wage", "pension"));
        }

        [Fact]
        public void ReviewGivesTheLatestEventAndOnlyADecisionAsLatestDecision()
        {
            var review = new ReviewValueProtected { events = new List<ReviewValueProtectedEvent> {
                new ReviewValueProtectedEvent { type = ReviewEventType.approved, notes = "ok" },
            } };

            // With only an approval, the export carries its type and notes.
            Assert.Equal(ReviewEventType.approved, review.Export().type);
            Assert.Equal("ok", review.Export().notes);

            review.events.Add(new ReviewValueProtectedEvent { type = ReviewEventType.invalidated });

            // The invalidation becomes the latest event but is no decision, so the latest decision
            // is null and the export has no type even though an approval came before.
            Assert.Equal(ReviewEventType.invalidated, review.GetLatestEvent().type);
            Assert.Null(review.GetLatestDecision());
            Assert.Null(review.Export().type);
        }

        [Fact]
        public void GetReviewValuesGivesEachIncomeSourcesReview()
        {
            var first = new ReviewValueProtected();
            var second = new ReviewValueProtected();
            var income = new MarketIncomeValueProtected();
            income.sources["salary"] = new MarketIncomeSourceValueProtected { review = first };
            income.sources["pension"] = new MarketIncomeSourceValueProtected { review = second };
            var value = new MarketGenericValueProtected();

            // For an income value the reviews come from every source in insertion order; for one
            // source only its own.
            Assert.Equal(new[] { first, second }, value.GetReviewValues(income));
            Assert.Equal(new[] { first }, value.GetReviewValues(income.sources["salary"]));
        }

        [Fact]
        public void FieldUtilityGivesAgeInWholeYearsAndTellsAChild()
        {
            var today = DateTime.Today;

            // Age counts whole years: born 30 years ago today gives 30, born a day later gives 29
            // because that birthday has not come yet.
            Assert.Equal("30", FieldUtility.CalculateAgeFromDateOfBirth(today.AddYears(-30).ToString("yyyy-MM-dd")));
            Assert.Equal("29", FieldUtility.CalculateAgeFromDateOfBirth(today.AddYears(-30).AddDays(1).ToString("yyyy-MM-dd")));
            // An age string of "17" counts as a child against 17, while "18" does not.
            Assert.True(FieldUtility.HouseholdMemberIsChild(17, "17"));
            Assert.False(FieldUtility.HouseholdMemberIsChild(17, "18"));
        }

        [Fact]
        public void RequestRoutesCarryTheirPathsAndVerbs()
        {
            // Sorted ordinally so the comparison does not depend on the order reflection returns
            // attributes in.
            var routes = typeof(NotificationsFunctionsExceptionsDelete).GetCustomAttributes<RouteAttribute>()
                .Select(r => r.Path + " " + r.Verbs).OrderBy(r => r, StringComparer.Ordinal);

            Assert.Equal(new[] {
                "/v2/notifications/functions/exceptions DELETE, OPTIONS",
                "/v2/notifications/functions/{function}/exceptions DELETE, OPTIONS",
            }, routes);
            Assert.Equal("/v2/contracts/{id}", typeof(ContractsItemPatch).GetCustomAttribute<RouteAttribute>().Path);
            // The response type is given by the request's IReturn<T> interface.
            Assert.True(typeof(IReturn<Miroto.Pm.PortalApi.Internal.Client.Interfaces.EstateNodeFloorPlans>).IsAssignableFrom(typeof(Miroto.Pm.PortalApi.Internal.Client.Interfaces.EstateNodeFloorPlansGet)));
        }

        [Fact]
        public void FieldPatchesGiveTheDataTypeOfTheFieldTheyChange()
        {
            // Each patch reports in its dataType the same value its field type declares.
            Assert.Equal(((IField)new MarketApplicationFieldFieldProtected()).dataType, ((IFieldPatchDataType)new MarketApplicationFieldFieldProtectedPatch("f")).dataType.value);
            Assert.Equal(((IField)new MarketApplicantFieldFieldProtected()).dataType, ((IFieldPatchDataType)new MarketApplicantFieldFieldProtectedPatch("f")).dataType.value);
        }

        [Fact]
        public void FilePatchExportsEachItemWithItsNameAndExpiry()
        {
            var patch = new FileValueProtectedPatch();
            patch.items.Add(new FileValueProtectedPatchItem { id = "1", fileName = "avtal.pdf", expiryDate = new DateTime(2025, 1, 1) });

            // One patch item gives one exported item with the same id, name and expiry.
            var item = Assert.Single(patch.ExportItemsToList());

            Assert.Equal(("1", "avtal.pdf", (DateTime?)new DateTime(2025, 1, 1)), (item.id, item.fileName, item.expiryDate));
        }
    }
}
