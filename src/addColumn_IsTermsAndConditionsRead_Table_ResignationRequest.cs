using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Workflow.Migrations
{
    public partial class addColumn_IsTermsAndConditionsRead_Table_ResignationRequest : Migration
    {
        BRARORIA.Current.CGlobalVariable_Class gclsCGlobalVariable_Class = new BRARORIA.Current.CGlobalVariable_Class();

        protected override void Up(MigrationBuilder objMigrationBuilder)
        {
            // Nullable, so existing resignation requests keep NULL and need no default.
            objMigrationBuilder.AddColumn<int>("IsTermsAndConditionsRead", gclsCGlobalVariable_Class.MigrationSchema + ".TBL_RESIGNATION_REQUEST", nullable: true);
        }

        protected override void Down(MigrationBuilder objMigrationBuilder)
        {
            // Builds the same schema-prefixed table name as Up, so rollback drops that column.
            objMigrationBuilder.DropColumn("IsTermsAndConditionsRead", gclsCGlobalVariable_Class.MigrationSchema + ".TBL_RESIGNATION_REQUEST");
        }
    }
}
