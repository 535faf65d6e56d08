const { test, before, after } = require('node:test');
const assert = require('node:assert');
const { spawn } = require('node:child_process');
const fs = require('node:fs');
const { chromium } = require('playwright-core');

const site = 'http://127.0.0.1:8080/';
let server, browser, page;

before(async () => {
    fs.rmSync('stubs/site/App_Data', { recursive: true, force: true });
    server = spawn('stubs/start', { stdio: 'ignore' });
    for (let i = 0; i < 300; i++) {
        try {
            if ((await fetch(site)).ok) break;
        } catch (e) {
        }
        await new Promise(resolve => setTimeout(resolve, 1000));
    }
    browser = await chromium.launch({ executablePath: '/usr/bin/chromium', args: ['--no-sandbox'] });
    page = await browser.newPage();
});

after(async () => {
    await browser.close();
    server.kill();
});

async function open(link) {
    await page.goto(site);
    await page.click('text=' + link);
}

async function saveAndReopen(userName, password) {
    await page.getByLabel('User name').fill(userName);
    await page.getByLabel('Password').fill(password);
    await Promise.all([page.waitForNavigation(), page.getByRole('button', { name: 'Save' }).click()]);
    await page.goto(page.url());
    assert.strictEqual(await page.getByLabel('User name').inputValue(), userName);
    assert.strictEqual(await page.getByLabel('Password').inputValue(), password);
}

test('the admin page stores the site-wide user name and password', async () => {
    await open('ValidateTextAdmin');
    await saveAndReopen('admin & "co"', 'p&ss"word');
});

test('My Settings stores the editor\'s own user name and password', async () => {
    await open('My Settings');
    await page.getByText('ValidateTextUser').waitFor();
    assert.strictEqual(await page.getByLabel('User name').inputValue(), '');
    await saveAndReopen('editor', 'secret');
});
