/*
 * Database-free tests of how model entities compare and identify themselves. An entity with Id 0
 * counts as transient and is compared on its fields alone, while stored entities must match on
 * both Id and fields. Hash codes depend on the type and every field. SystemParam and
 * ProductCategory compute Id from their key fields joined with "^" and ignore any value assigned
 * to it. Role builds a RoleInfo with a fixed Memo and sets its Id afterwards.
 */
using TALBETO.Data.Model;
using Xunit;

namespace TALBETO.Tests
{
    public class ModelBaseTests
    {
        private static RoleInfo Role(int id, string name)
        {
            var role = new RoleInfo { RoleName = name, Memo = "memo" };
            role.Id = id;
            return role;
        }

        [Fact]
        public void Stored_entities_are_equal_when_id_and_fields_agree()
        {
            Assert.Equal(Role(5, "Admin"), Role(5, "Admin"));
            Assert.NotEqual(Role(5, "Admin"), Role(5, "Guest"));
        }

        [Fact]
        public void Transient_instance_is_compared_on_fields_alone()
        {
            var transient = Role(0, "Admin");

            Assert.True(transient.IsTransient());
            Assert.False(Role(5, "Admin").IsTransient());
            // Equality holds in both directions between a transient instance and a stored one with
            // the same fields.
            Assert.True(transient.Equals(Role(5, "Admin")));
            Assert.True(Role(5, "Admin").Equals(transient));
            Assert.False(transient.Equals(Role(5, "Guest")));
        }

        [Fact]
        public void Different_ids_with_the_same_fields_are_not_equal()
        {
            // Once both sides are stored, matching fields are not enough and the ids must agree as
            // well.
            Assert.False(Role(5, "Admin").Equals(Role(6, "Admin")));
        }

        [Fact]
        public void Field_hash_includes_the_type_and_every_field()
        {
            var role = Role(5, "Admin");
            var other = Role(5, "Admin");
            other.Memo = "changed";
            // An Operator with the same Id 5 still differs from the role, because the type is part
            // of the comparison.
            var operatorWithSameId = new Operator();
            operatorWithSameId.Id = 5;

            Assert.Equal(role.GetHashCode(), Role(5, "Admin").GetHashCode());
            Assert.False(role.Equals(other));
            Assert.False(role.Equals(operatorWithSameId));
            Assert.False(role.Equals(null));
            Assert.False(role.Equals("Admin"));
        }

        [Fact]
        public void SystemParam_id_joins_group_and_item_codes()
        {
            var param = new SystemParam { GroupCode = "A", ItemCode = "B" };
            // The assignment has no effect, because Id is always computed from the two codes.
            param.Id = "ignored";

            Assert.Equal("A^B", param.Id);
            // With neither code set, Id is just the separator, and the instance still does not
            // count as transient.
            Assert.Equal("^", new SystemParam().Id);
            Assert.False(new SystemParam().IsTransient());
            // The same computed Id does not make two rows equal when another field such as
            // ItemValue differs.
            Assert.False(param.Equals(new SystemParam { GroupCode = "A", ItemCode = "B", ItemValue = "v" }));
        }

        [Fact]
        public void ProductCategory_id_joins_category_and_product()
        {
            Assert.Equal("3^17", new ProductCategory { CategoryId = 3, ProductId = 17 }.Id);
            // An unset CategoryId adds nothing before the separator.
            Assert.Equal("^17", new ProductCategory { ProductId = 17 }.Id);
            Assert.NotEqual(new ProductCategory { CategoryId = 3, ProductId = 17 },
                new ProductCategory { CategoryId = 4, ProductId = 17 });
        }
    }
}
