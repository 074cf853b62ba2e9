/*
 * Configures an EF Core context for MySQL, reading the connection string from the
 * WORKFLOW_CONNECTION environment variable.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace DAL.Workflow.ApplicationContext
{
    public class WorkflowContext : DbContext
    {
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            var connectionString = Environment.GetEnvironmentVariable("WORKFLOW_CONNECTION");
            // AutoDetect queries the server for its version, so the database must be reachable
            // when the context is first configured.
            optionsBuilder.UseMySql(connectionString, ServerVersion.AutoDetect(connectionString));
        }
    }
}
